using System;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Balancos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Balancos.BalancosMetadata))]
    public partial class Balancos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Create a new Balancos object.
        /// </summary>
        /// <param name="idBalancos">Initial value of the idBalancos property.</param>
        /// <param name="dataInicio">Initial value of the dataInicio property.</param>
        /// <param name="totalVenda">Initial value of the totalVenda property.</param>
        /// <param name="totalCusto">Initial value of the totalCusto property.</param>
        /// <param name="finalizado">Initial value of the finalizado property.</param>
        /// <param name="balancoParcial">Initial value of the balancoParcial property.</param>
        /// <param name="contagemPronta">Initial value of the contagemPronta property.</param>
        public static Balancos CreateBalancos(global::System.Int32 idBalancos, global::System.DateTime dataInicio, global::System.Decimal totalVenda, global::System.Decimal totalCusto, global::System.Boolean finalizado, global::System.Boolean balancoParcial, global::System.Boolean contagemPronta)
        {
            Balancos balancos = new Balancos();
            balancos.idBalancos = idBalancos;
            balancos.dataInicio = dataInicio;
            balancos.totalVenda = totalVenda;
            balancos.totalCusto = totalCusto;
            balancos.finalizado = finalizado;
            balancos.balancoParcial = balancoParcial;
            balancos.contagemPronta = contagemPronta;
            return balancos;
        }

        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idBalancos
        {
            get
            {
                return _idBalancos;
            }
            set
            {
                if (_idBalancos != value)
                {
                    OnidBalancosChanging(value);
                    ReportPropertyChanging("idBalancos");
                    _idBalancos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idBalancos");
                    OnidBalancosChanged();
                }
            }
        }
        private global::System.Int32 _idBalancos;
        partial void OnidBalancosChanging(global::System.Int32 value);
        partial void OnidBalancosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataInicio
        {
            get
            {
                return _dataInicio;
            }
            set
            {
                OndataInicioChanging(value);
                ReportPropertyChanging("dataInicio");
                _dataInicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicio");
                OndataInicioChanged();
            }
        }
        private global::System.DateTime _dataInicio;
        partial void OndataInicioChanging(global::System.DateTime value);
        partial void OndataInicioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFinalizado
        {
            get
            {
                return _dataFinalizado;
            }
            set
            {
                OndataFinalizadoChanging(value);
                ReportPropertyChanging("dataFinalizado");
                _dataFinalizado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFinalizado");
                OndataFinalizadoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataFinalizado;
        partial void OndataFinalizadoChanging(Nullable<global::System.DateTime> value);
        partial void OndataFinalizadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalVenda
        {
            get
            {
                return _totalVenda;
            }
            set
            {
                OntotalVendaChanging(value);
                ReportPropertyChanging("totalVenda");
                _totalVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalVenda");
                OntotalVendaChanged();
            }
        }
        private global::System.Decimal _totalVenda;
        partial void OntotalVendaChanging(global::System.Decimal value);
        partial void OntotalVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalCusto
        {
            get
            {
                return _totalCusto;
            }
            set
            {
                OntotalCustoChanging(value);
                ReportPropertyChanging("totalCusto");
                _totalCusto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCusto");
                OntotalCustoChanged();
            }
        }
        private global::System.Decimal _totalCusto;
        partial void OntotalCustoChanging(global::System.Decimal value);
        partial void OntotalCustoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean finalizado
        {
            get
            {
                return _finalizado;
            }
            set
            {
                OnfinalizadoChanging(value);
                ReportPropertyChanging("finalizado");
                _finalizado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizado");
                OnfinalizadoChanged();
            }
        }
        private global::System.Boolean _finalizado;
        partial void OnfinalizadoChanging(global::System.Boolean value);
        partial void OnfinalizadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                _obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalEstoqueVenda
        {
            get
            {
                return _totalEstoqueVenda;
            }
            set
            {
                OntotalEstoqueVendaChanging(value);
                ReportPropertyChanging("totalEstoqueVenda");
                _totalEstoqueVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalEstoqueVenda");
                OntotalEstoqueVendaChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalEstoqueVenda;
        partial void OntotalEstoqueVendaChanging(Nullable<global::System.Decimal> value);
        partial void OntotalEstoqueVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalDiferenca
        {
            get
            {
                return _totalDiferenca;
            }
            set
            {
                OntotalDiferencaChanging(value);
                ReportPropertyChanging("totalDiferenca");
                _totalDiferenca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDiferenca");
                OntotalDiferencaChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalDiferenca;
        partial void OntotalDiferencaChanging(Nullable<global::System.Decimal> value);
        partial void OntotalDiferencaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalEstoqueCusto
        {
            get
            {
                return _totalEstoqueCusto;
            }
            set
            {
                OntotalEstoqueCustoChanging(value);
                ReportPropertyChanging("totalEstoqueCusto");
                _totalEstoqueCusto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalEstoqueCusto");
                OntotalEstoqueCustoChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalEstoqueCusto;
        partial void OntotalEstoqueCustoChanging(Nullable<global::System.Decimal> value);
        partial void OntotalEstoqueCustoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean balancoParcial
        {
            get
            {
                return _balancoParcial;
            }
            set
            {
                OnbalancoParcialChanging(value);
                ReportPropertyChanging("balancoParcial");
                _balancoParcial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("balancoParcial");
                OnbalancoParcialChanged();
            }
        }
        private global::System.Boolean _balancoParcial;
        partial void OnbalancoParcialChanging(global::System.Boolean value);
        partial void OnbalancoParcialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean contagemPronta
        {
            get
            {
                return _contagemPronta;
            }
            set
            {
                OncontagemProntaChanging(value);
                ReportPropertyChanging("contagemPronta");
                _contagemPronta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("contagemPronta");
                OncontagemProntaChanged();
            }
        }
        private global::System.Boolean _contagemPronta;
        partial void OncontagemProntaChanging(global::System.Boolean value);
        partial void OncontagemProntaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalDiferencaVenda
        {
            get
            {
                return _totalDiferencaVenda;
            }
            set
            {
                OntotalDiferencaVendaChanging(value);
                ReportPropertyChanging("totalDiferencaVenda");
                _totalDiferencaVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDiferencaVenda");
                OntotalDiferencaVendaChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalDiferencaVenda;
        partial void OntotalDiferencaVendaChanging(Nullable<global::System.Decimal> value);
        partial void OntotalDiferencaVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalEstoqueCustoNegativo
        {
            get
            {
                return _totalEstoqueCustoNegativo;
            }
            set
            {
                OntotalEstoqueCustoNegativoChanging(value);
                ReportPropertyChanging("totalEstoqueCustoNegativo");
                _totalEstoqueCustoNegativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalEstoqueCustoNegativo");
                OntotalEstoqueCustoNegativoChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalEstoqueCustoNegativo;
        partial void OntotalEstoqueCustoNegativoChanging(Nullable<global::System.Decimal> value);
        partial void OntotalEstoqueCustoNegativoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalEstoqueVendaNegativo
        {
            get
            {
                return _totalEstoqueVendaNegativo;
            }
            set
            {
                OntotalEstoqueVendaNegativoChanging(value);
                ReportPropertyChanging("totalEstoqueVendaNegativo");
                _totalEstoqueVendaNegativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalEstoqueVendaNegativo");
                OntotalEstoqueVendaNegativoChanged();
            }
        }
        private Nullable<global::System.Decimal> _totalEstoqueVendaNegativo;
        partial void OntotalEstoqueVendaNegativoChanging(Nullable<global::System.Decimal> value);
        partial void OntotalEstoqueVendaNegativoChanged();

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensBalancos_Balancos", "ItensBalancos")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensBalancos> ItensBalancos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_Balancos", "ItensBalancos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_Balancos", "ItensBalancos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Balancos", "ProdutosHistMudanca")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Balancos", "ProdutosHistMudanca");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Balancos", "ProdutosHistMudanca", value);
                }
            }
        }

        #endregion

        #region MetadataTypeType
        /// <summary>
        /// Metadata Class for Entity Balancos
        /// </summary>
        internal sealed class BalancosMetadata
        {
            /// <summary>
            /// Private constructor for this metadata class.
            /// </summary>
            private BalancosMetadata() { }
            public Nullable<global::System.DateTime> dataFinalizado
            {
                get;
                set;
            }
    
            public global::System.DateTime dataInicio
            {
                get;
                set;
            }
    
            public global::System.Boolean finalizado
            {
                get;
                set;
            }
    
            public global::System.Int32 idBalancos
            {
                get;
                set;
            }
    
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ItensBalancos> ItensBalancos
            {
                get;
                set;
            }
    
            public global::System.Decimal totalCusto
            {
                get;
                set;
            }
    
            public global::System.Decimal totalVenda
            {
                get;
                set;
            }
    
            public global::System.String usuario
            {
                get;
                set;
            }
        }
        #endregion
    
    }

    #endregion
    
}
