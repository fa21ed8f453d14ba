using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entidades

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensPreVendaSeriais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(ItensPreVendaSeriais.ItensPreVendaSeriaisMetadata))]
    public partial class ItensPreVendaSeriais : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensPreVendaSeriais object.
        /// </summary>
        /// <param name="idItensPreVendaSeriais">Initial value of the idItensPreVendaSeriais property.</param>
        /// <param name="idItensPreVenda">Initial value of the idItensPreVenda property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ItensPreVendaSeriais CreateItensPreVendaSeriais(global::System.Int32 idItensPreVendaSeriais, global::System.Int32 idItensPreVenda, global::System.Int32 idProdutosSeriais)
        {
            ItensPreVendaSeriais itensPreVendaSeriais = new ItensPreVendaSeriais();
            itensPreVendaSeriais.idItensPreVendaSeriais = idItensPreVendaSeriais;
            itensPreVendaSeriais.idItensPreVenda = idItensPreVenda;
            itensPreVendaSeriais.idProdutosSeriais = idProdutosSeriais;
            return itensPreVendaSeriais;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensPreVendaSeriais
        {
            get
            {
                return _idItensPreVendaSeriais;
            }
            set
            {
                if (_idItensPreVendaSeriais != value)
                {
                    OnidItensPreVendaSeriaisChanging(value);
                    ReportPropertyChanging("idItensPreVendaSeriais");
                    _idItensPreVendaSeriais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensPreVendaSeriais");
                    OnidItensPreVendaSeriaisChanged();
                }
            }
        }
        private global::System.Int32 _idItensPreVendaSeriais;
        partial void OnidItensPreVendaSeriaisChanging(global::System.Int32 value);
        partial void OnidItensPreVendaSeriaisChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensPreVenda
        {
            get
            {
                return _idItensPreVenda;
            }
            set
            {
                OnidItensPreVendaChanging(value);
                ReportPropertyChanging("idItensPreVenda");
                _idItensPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idItensPreVenda");
                OnidItensPreVendaChanged();
            }
        }
        private global::System.Int32 _idItensPreVenda;
        partial void OnidItensPreVendaChanging(global::System.Int32 value);
        partial void OnidItensPreVendaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutosSeriais
        {
            get
            {
                return _idProdutosSeriais;
            }
            set
            {
                OnidProdutosSeriaisChanging(value);
                ReportPropertyChanging("idProdutosSeriais");
                _idProdutosSeriais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosSeriais");
                OnidProdutosSeriaisChanged();
            }
        }
        private global::System.Int32 _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(global::System.Int32 value);
        partial void OnidProdutosSeriaisChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private Nullable<global::System.Int32> _idProdutos;
        partial void OnidProdutosChanging(Nullable<global::System.Int32> value);
        partial void OnidProdutosChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVendaSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "Produtos").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "Produtos", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVendaSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensPreVendaSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVenda")]
        public ItensPreVenda ItensPreVenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensPreVenda>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVenda").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensPreVenda>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVenda").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItensPreVenda> ItensPreVendaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensPreVenda>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensPreVenda>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVenda", value);
                }
            }
        }

        #endregion
        internal sealed class ItensPreVendaSeriaisMetadata
        {
            private ItensPreVendaSeriaisMetadata()
            {
            }
        
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
        
            [IncludeAttribute()]
            public ItensPreVenda ItensPreVenda { get; set; }
        
            [IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensTransferencia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(ItensTransferencia.ItensTransferenciaMetadata))]
    public partial class ItensTransferencia : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensTransferencia object.
        /// </summary>
        /// <param name="idItensTransferencia">Initial value of the idItensTransferencia property.</param>
        /// <param name="idTransferencias">Initial value of the idTransferencias property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="custoUnitario">Initial value of the custoUnitario property.</param>
        /// <param name="custoTotal">Initial value of the custoTotal property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="acaoBalanco">Initial value of the acaoBalanco property.</param>
        public static ItensTransferencia CreateItensTransferencia(global::System.Int32 idItensTransferencia, global::System.Int32 idTransferencias, global::System.Int32 idProdutos, global::System.Decimal quantidade, global::System.Decimal custoUnitario, global::System.Decimal custoTotal, global::System.Decimal valorUnitario, global::System.Decimal valorTotal, global::System.Int32 acaoBalanco)
        {
            ItensTransferencia itensTransferencia = new ItensTransferencia();
            itensTransferencia.idItensTransferencia = idItensTransferencia;
            itensTransferencia.idTransferencias = idTransferencias;
            itensTransferencia.idProdutos = idProdutos;
            itensTransferencia.quantidade = quantidade;
            itensTransferencia.custoUnitario = custoUnitario;
            itensTransferencia.custoTotal = custoTotal;
            itensTransferencia.valorUnitario = valorUnitario;
            itensTransferencia.valorTotal = valorTotal;
            itensTransferencia.acaoBalanco = acaoBalanco;
            return itensTransferencia;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensTransferencia
        {
            get
            {
                return _idItensTransferencia;
            }
            set
            {
                if (_idItensTransferencia != value)
                {
                    OnidItensTransferenciaChanging(value);
                    ReportPropertyChanging("idItensTransferencia");
                    _idItensTransferencia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensTransferencia");
                    OnidItensTransferenciaChanged();
                }
            }
        }
        private global::System.Int32 _idItensTransferencia;
        partial void OnidItensTransferenciaChanging(global::System.Int32 value);
        partial void OnidItensTransferenciaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTransferencias
        {
            get
            {
                return _idTransferencias;
            }
            set
            {
                OnidTransferenciasChanging(value);
                ReportPropertyChanging("idTransferencias");
                _idTransferencias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransferencias");
                OnidTransferenciasChanged();
            }
        }
        private global::System.Int32 _idTransferencias;
        partial void OnidTransferenciasChanging(global::System.Int32 value);
        partial void OnidTransferenciasChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private global::System.Int32 _idProdutos;
        partial void OnidProdutosChanging(global::System.Int32 value);
        partial void OnidProdutosChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoProduto
        {
            get
            {
                return _codigoProduto;
            }
            set
            {
                OncodigoProdutoChanging(value);
                ReportPropertyChanging("codigoProduto");
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
                OncodigoProdutoChanged();
            }
        }
        private global::System.String _codigoProduto;
        partial void OncodigoProdutoChanging(global::System.String value);
        partial void OncodigoProdutoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoProduto
        {
            get
            {
                return _descricaoProduto;
            }
            set
            {
                OndescricaoProdutoChanging(value);
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
                OndescricaoProdutoChanged();
            }
        }
        private global::System.String _descricaoProduto;
        partial void OndescricaoProdutoChanging(global::System.String value);
        partial void OndescricaoProdutoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String unidadeProduto
        {
            get
            {
                return _unidadeProduto;
            }
            set
            {
                OnunidadeProdutoChanging(value);
                ReportPropertyChanging("unidadeProduto");
                _unidadeProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unidadeProduto");
                OnunidadeProdutoChanged();
            }
        }
        private global::System.String _unidadeProduto;
        partial void OnunidadeProdutoChanging(global::System.String value);
        partial void OnunidadeProdutoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                OnquantidadeChanging(value);
                ReportPropertyChanging("quantidade");
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
                OnquantidadeChanged();
            }
        }
        private global::System.Decimal _quantidade;
        partial void OnquantidadeChanging(global::System.Decimal value);
        partial void OnquantidadeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String historicoQuant
        {
            get
            {
                return _historicoQuant;
            }
            set
            {
                OnhistoricoQuantChanging(value);
                ReportPropertyChanging("historicoQuant");
                _historicoQuant = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("historicoQuant");
                OnhistoricoQuantChanged();
            }
        }
        private global::System.String _historicoQuant;
        partial void OnhistoricoQuantChanging(global::System.String value);
        partial void OnhistoricoQuantChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _custoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUnitario");
                OncustoUnitarioChanged();
            }
        }
        private global::System.Decimal _custoUnitario;
        partial void OncustoUnitarioChanging(global::System.Decimal value);
        partial void OncustoUnitarioChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _custoTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotal");
                OncustoTotalChanged();
            }
        }
        private global::System.Decimal _custoTotal;
        partial void OncustoTotalChanging(global::System.Decimal value);
        partial void OncustoTotalChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
                OnvalorUnitarioChanged();
            }
        }
        private global::System.Decimal _valorUnitario;
        partial void OnvalorUnitarioChanging(global::System.Decimal value);
        partial void OnvalorUnitarioChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _valorTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
                OnvalorTotalChanged();
            }
        }
        private global::System.Decimal _valorTotal;
        partial void OnvalorTotalChanging(global::System.Decimal value);
        partial void OnvalorTotalChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 acaoBalanco
        {
            get
            {
                return _acaoBalanco;
            }
            set
            {
                OnacaoBalancoChanging(value);
                ReportPropertyChanging("acaoBalanco");
                _acaoBalanco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoBalanco");
                OnacaoBalancoChanged();
            }
        }
        private global::System.Int32 _acaoBalanco;
        partial void OnacaoBalancoChanging(global::System.Int32 value);
        partial void OnacaoBalancoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> precoFixo
        {
            get
            {
                return _precoFixo;
            }
            set
            {
                OnprecoFixoChanging(value);
                ReportPropertyChanging("precoFixo");
                _precoFixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoFixo");
                OnprecoFixoChanged();
            }
        }
        private Nullable<global::System.Boolean> _precoFixo;
        partial void OnprecoFixoChanging(Nullable<global::System.Boolean> value);
        partial void OnprecoFixoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> permiteAlterarPreco
        {
            get
            {
                return _permiteAlterarPreco;
            }
            set
            {
                OnpermiteAlterarPrecoChanging(value);
                ReportPropertyChanging("permiteAlterarPreco");
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
                OnpermiteAlterarPrecoChanged();
            }
        }
        private Nullable<global::System.Boolean> _permiteAlterarPreco;
        partial void OnpermiteAlterarPrecoChanging(Nullable<global::System.Boolean> value);
        partial void OnpermiteAlterarPrecoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<global::System.Int32> _idDevices;
        partial void OnidDevicesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevicesChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferencia_Transferencias", "Transferencias")]
        public Transferencias Transferencias
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ItensTransferencia_Transferencias", "Transferencias").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ItensTransferencia_Transferencias", "Transferencias").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transferencias> TransferenciasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ItensTransferencia_Transferencias", "Transferencias");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transferencias>("DadosModel.FK_ItensTransferencia_Transferencias", "Transferencias", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferencia_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferencia_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferencia_Produtos", "Produtos").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensTransferencia_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensTransferencia_Produtos", "Produtos", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferenciaSeriais")]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferenciaSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_ItensTransferencia", "ItensTransferenciaSeriais", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferencia_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensTransferencia_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensTransferencia_Devices", "Devices").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensTransferencia_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_ItensTransferencia_Devices", "Devices", value);
                }
            }
        }

        #endregion
        internal sealed class ItensTransferenciaMetadata
        {
            private ItensTransferenciaMetadata()
            {
            }
        
            [IncludeAttribute()]
            public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais { get; set; }
        
            public string codigoProduto { get; set; }
        
            public decimal custoTotal { get; set; }
        
            public decimal custoUnitario { get; set; }
        
            public string descricaoProduto { get; set; }
        
            public string historicoQuant { get; set; }
        
            public int idItensTransferencia { get; set; }
        
            public int idProdutos { get; set; }
        
            public int idTransferencias { get; set; }
        
            public string observacao { get; set; }
        
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
        
            public decimal quantidade { get; set; }
        
            [IncludeAttribute()]
            public Transferencias Transferencias { get; set; }
        
            public string unidadeProduto { get; set; }
        
            public string usuario { get; set; }
        
            public decimal valorTotal { get; set; }
        
            public decimal valorUnitario { get; set; }
        }
    }

    #endregion
    
}
