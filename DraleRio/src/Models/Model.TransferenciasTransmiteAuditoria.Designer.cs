using System;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Transferencias")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Transferencias.TransferenciasMetadata))]
    public partial class Transferencias : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Transferencias object.
        /// </summary>
        /// <param name="idTransferencias">Initial value of the idTransferencias property.</param>
        /// <param name="idEmpresaSincOrigem">Initial value of the idEmpresaSincOrigem property.</param>
        /// <param name="idEmpresaSincDestino">Initial value of the idEmpresaSincDestino property.</param>
        /// <param name="dataAbertura">Initial value of the dataAbertura property.</param>
        /// <param name="finalizada">Initial value of the finalizada property.</param>
        /// <param name="entrada">Initial value of the entrada property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="naoAlterarPrecoDestino">Initial value of the naoAlterarPrecoDestino property.</param>
        public static Transferencias CreateTransferencias(global::System.Int32 idTransferencias, global::System.Int32 idEmpresaSincOrigem, global::System.Int32 idEmpresaSincDestino, global::System.DateTime dataAbertura, global::System.Boolean finalizada, global::System.Boolean entrada, global::System.Int32 idSituacoesItens, global::System.Boolean naoAlterarPrecoDestino)
        {
            Transferencias transferencias = new Transferencias();
            transferencias.idTransferencias = idTransferencias;
            transferencias.idEmpresaSincOrigem = idEmpresaSincOrigem;
            transferencias.idEmpresaSincDestino = idEmpresaSincDestino;
            transferencias.dataAbertura = dataAbertura;
            transferencias.finalizada = finalizada;
            transferencias.entrada = entrada;
            transferencias.idSituacoesItens = idSituacoesItens;
            transferencias.naoAlterarPrecoDestino = naoAlterarPrecoDestino;
            return transferencias;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idTransferencias
        {
            get
            {
                return _idTransferencias;
            }
            set
            {
                if (_idTransferencias != value)
                {
                    OnidTransferenciasChanging(value);
                    ReportPropertyChanging("idTransferencias");
                    _idTransferencias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransferencias");
                    OnidTransferenciasChanged();
                }
            }
        }
        private global::System.Int32 _idTransferencias;
    
        partial void OnidTransferenciasChanging(global::System.Int32 value);
        partial void OnidTransferenciasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmpresaSincOrigem
        {
            get
            {
                return _idEmpresaSincOrigem;
            }
            set
            {
                OnidEmpresaSincOrigemChanging(value);
                ReportPropertyChanging("idEmpresaSincOrigem");
                _idEmpresaSincOrigem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEmpresaSincOrigem");
                OnidEmpresaSincOrigemChanged();
            }
        }
        private global::System.Int32 _idEmpresaSincOrigem;
        partial void OnidEmpresaSincOrigemChanging(global::System.Int32 value);
        partial void OnidEmpresaSincOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmpresaSincDestino
        {
            get
            {
                return _idEmpresaSincDestino;
            }
            set
            {
                OnidEmpresaSincDestinoChanging(value);
                ReportPropertyChanging("idEmpresaSincDestino");
                _idEmpresaSincDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEmpresaSincDestino");
                OnidEmpresaSincDestinoChanged();
            }
        }
        private global::System.Int32 _idEmpresaSincDestino;
        partial void OnidEmpresaSincDestinoChanging(global::System.Int32 value);
        partial void OnidEmpresaSincDestinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataAbertura
        {
            get
            {
                return _dataAbertura;
            }
            set
            {
                OndataAberturaChanging(value);
                ReportPropertyChanging("dataAbertura");
                _dataAbertura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
                OndataAberturaChanged();
            }
        }
        private global::System.DateTime _dataAbertura;
        partial void OndataAberturaChanging(global::System.DateTime value);
        partial void OndataAberturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFechamento
        {
            get
            {
                return _dataFechamento;
            }
            set
            {
                OndataFechamentoChanging(value);
                ReportPropertyChanging("dataFechamento");
                _dataFechamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFechamento");
                OndataFechamentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataFechamento;
        partial void OndataFechamentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataFechamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> totalCusto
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
        private Nullable<global::System.Decimal> _totalCusto;
        partial void OntotalCustoChanging(Nullable<global::System.Decimal> value);
        partial void OntotalCustoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> total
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
        private Nullable<global::System.Decimal> _total;
        partial void OntotalChanging(Nullable<global::System.Decimal> value);
        partial void OntotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean finalizada
        {
            get
            {
                return _finalizada;
            }
            set
            {
                OnfinalizadaChanging(value);
                ReportPropertyChanging("finalizada");
                _finalizada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizada");
                OnfinalizadaChanged();
            }
        }
        private global::System.Boolean _finalizada;
        partial void OnfinalizadaChanging(global::System.Boolean value);
        partial void OnfinalizadaChanged();
    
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean entrada
        {
            get
            {
                return _entrada;
            }
            set
            {
                OnentradaChanging(value);
                ReportPropertyChanging("entrada");
                _entrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entrada");
                OnentradaChanged();
            }
        }
        private global::System.Boolean _entrada;
        partial void OnentradaChanging(global::System.Boolean value);
        partial void OnentradaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String msgErro
        {
            get
            {
                return _msgErro;
            }
            set
            {
                OnmsgErroChanging(value);
                ReportPropertyChanging("msgErro");
                _msgErro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msgErro");
                OnmsgErroChanged();
            }
        }
        private global::System.String _msgErro;
        partial void OnmsgErroChanging(global::System.String value);
        partial void OnmsgErroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoAlterarPrecoDestino
        {
            get
            {
                return _naoAlterarPrecoDestino;
            }
            set
            {
                OnnaoAlterarPrecoDestinoChanging(value);
                ReportPropertyChanging("naoAlterarPrecoDestino");
                _naoAlterarPrecoDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAlterarPrecoDestino");
                OnnaoAlterarPrecoDestinoChanged();
            }
        }
        private global::System.Boolean _naoAlterarPrecoDestino;
        partial void OnnaoAlterarPrecoDestinoChanging(global::System.Boolean value);
        partial void OnnaoAlterarPrecoDestinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<global::System.Int32> _idDevices;
        partial void OnidDevicesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevicesChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensTransferencia_Transferencias", "ItensTransferencia")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensTransferencia> ItensTransferencia
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensTransferencia>("DadosModel.FK_ItensTransferencia_Transferencias", "ItensTransferencia");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensTransferencia>("DadosModel.FK_ItensTransferencia_Transferencias", "ItensTransferencia", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_EmpresaSinc", "EmpresaSinc")]
        public EmpresaSinc EmpresaSinc
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc", "EmpresaSinc").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc", "EmpresaSinc").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaSinc> EmpresaSincReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc", "EmpresaSinc");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc", "EmpresaSinc", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_EmpresaSinc1", "EmpresaSinc")]
        public EmpresaSinc EmpresaSinc1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc1", "EmpresaSinc").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc1", "EmpresaSinc").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaSinc> EmpresaSinc1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc1", "EmpresaSinc");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_Transferencias_EmpresaSinc1", "EmpresaSinc", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Transferencias_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Transferencias_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Transferencias_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_Transferencias_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Transferencias", "ProdutosHistMudanca")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "ProdutosHistMudanca");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "ProdutosHistMudanca", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Transferencias_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Transferencias_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Transferencias_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_Transferencias_Devices", "Devices", value);
                }
            }
        }
    
        #endregion
        #region Metadata
    /// <summary>
    /// Class containing all metadata for the 'Transferencias' entity.
    /// </summary>
    internal sealed class TransferenciasMetadata
    {
        /// <summary>
        /// Prevent instantiation.
        /// </summary>
        private TransferenciasMetadata()
        {
        }
    
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public global::DraleRio.Models.SituacoesItens SituacoesItens { get; set; }
    
        public global::System.DateTime dataAbertura { get; set; }
    
        public global::System.Nullable<global::System.DateTime> dataFechamento { get; set; }
    
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public global::DraleRio.Models.EmpresaSinc EmpresaSinc { get; set; }
    
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public global::DraleRio.Models.EmpresaSinc EmpresaSinc1 { get; set; }
    
        public int idEmpresaSincDestino { get; set; }
    
        public int idEmpresaSincOrigem { get; set; }
    
        public int idTransferencias { get; set; }
    
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ItensTransferencia> ItensTransferencia { get; set; }
    
        public string observacao { get; set; }
    
        public global::System.Nullable<decimal> total { get; set; }
    
        public global::System.Nullable<decimal> totalCusto { get; set; }
    }
    #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TransmiteAuditoriaExterna")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TransmiteAuditoriaExterna.TransmiteAuditoriaExternaMetadata))]
    public partial class TransmiteAuditoriaExterna : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TransmiteAuditoriaExterna object.
        /// </summary>
        /// <param name="idTransmiteAuditoriaExterna">Initial value of the idTransmiteAuditoriaExterna property.</param>
        /// <param name="idAuditoriaExterna">Initial value of the idAuditoriaExterna property.</param>
        /// <param name="dataTransmissao">Initial value of the dataTransmissao property.</param>
        /// <param name="ok">Initial value of the ok property.</param>
        /// <param name="corResultado">Initial value of the corResultado property.</param>
        public static TransmiteAuditoriaExterna CreateTransmiteAuditoriaExterna(global::System.Int32 idTransmiteAuditoriaExterna, global::System.Int32 idAuditoriaExterna, global::System.DateTime dataTransmissao, global::System.Boolean ok, global::System.String corResultado)
        {
            TransmiteAuditoriaExterna transmiteAuditoriaExterna = new TransmiteAuditoriaExterna();
            transmiteAuditoriaExterna.idTransmiteAuditoriaExterna = idTransmiteAuditoriaExterna;
            transmiteAuditoriaExterna.idAuditoriaExterna = idAuditoriaExterna;
            transmiteAuditoriaExterna.dataTransmissao = dataTransmissao;
            transmiteAuditoriaExterna.ok = ok;
            transmiteAuditoriaExterna.corResultado = corResultado;
            return transmiteAuditoriaExterna;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idTransmiteAuditoriaExterna
        {
            get
            {
                return _idTransmiteAuditoriaExterna;
            }
            set
            {
                if (_idTransmiteAuditoriaExterna != value)
                {
                    OnidTransmiteAuditoriaExternaChanging(value);
                    ReportPropertyChanging("idTransmiteAuditoriaExterna");
                    _idTransmiteAuditoriaExterna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransmiteAuditoriaExterna");
                    OnidTransmiteAuditoriaExternaChanged();
                }
            }
        }
        private global::System.Int32 _idTransmiteAuditoriaExterna;
        partial void OnidTransmiteAuditoriaExternaChanging(global::System.Int32 value);
        partial void OnidTransmiteAuditoriaExternaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idAuditoriaExterna
        {
            get
            {
                return _idAuditoriaExterna;
            }
            set
            {
                OnidAuditoriaExternaChanging(value);
                ReportPropertyChanging("idAuditoriaExterna");
                _idAuditoriaExterna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAuditoriaExterna");
                OnidAuditoriaExternaChanged();
            }
        }
        private global::System.Int32 _idAuditoriaExterna;
        partial void OnidAuditoriaExternaChanging(global::System.Int32 value);
        partial void OnidAuditoriaExternaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataTransmissao
        {
            get
            {
                return _dataTransmissao;
            }
            set
            {
                OndataTransmissaoChanging(value);
                ReportPropertyChanging("dataTransmissao");
                _dataTransmissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTransmissao");
                OndataTransmissaoChanged();
            }
        }
        private global::System.DateTime _dataTransmissao;
        partial void OndataTransmissaoChanging(global::System.DateTime value);
        partial void OndataTransmissaoChanged();
    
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
        public global::System.Boolean ok
        {
            get
            {
                return _ok;
            }
            set
            {
                OnokChanging(value);
                ReportPropertyChanging("ok");
                _ok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ok");
                OnokChanged();
            }
        }
        private global::System.Boolean _ok;
        partial void OnokChanging(global::System.Boolean value);
        partial void OnokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String resultado
        {
            get
            {
                return _resultado;
            }
            set
            {
                OnresultadoChanging(value);
                ReportPropertyChanging("resultado");
                _resultado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("resultado");
                OnresultadoChanged();
            }
        }
        private global::System.String _resultado;
        partial void OnresultadoChanging(global::System.String value);
        partial void OnresultadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String corResultado
        {
            get
            {
                return _corResultado;
            }
            set
            {
                OncorResultadoChanging(value);
                ReportPropertyChanging("corResultado");
                _corResultado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corResultado");
                OncorResultadoChanged();
            }
        }
        private global::System.String _corResultado;
        partial void OncorResultadoChanging(global::System.String value);
        partial void OncorResultadoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteAuditoriaExterna_AuditoriaExterna", "AuditoriaExterna")]
        public AuditoriaExterna AuditoriaExterna
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "AuditoriaExterna").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "AuditoriaExterna").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<AuditoriaExterna> AuditoriaExternaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "AuditoriaExterna");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "AuditoriaExterna", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "PedidosAuditoriaExterna")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PedidosAuditoriaExterna> PedidosAuditoriaExterna
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PedidosAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "PedidosAuditoriaExterna");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PedidosAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "PedidosAuditoriaExterna", value);
                }
            }
        }
    
        #endregion
        #region Metadata
    /// <summary>
    /// Class containing all metadata for the 'TransmiteAuditoriaExterna' entity.
    /// </summary>
    internal sealed class TransmiteAuditoriaExternaMetadata
    {
        /// <summary>
        /// Prevent instantiation.
        /// </summary>
        private TransmiteAuditoriaExternaMetadata()
        {
        }
    }
    #endregion
    }

    #endregion
}
