using System;

namespace DraleRio.Models {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MovimentoContaPessoa")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MovimentoContaPessoa.MovimentoContaPessoaMetadata))]
    [global::System.Serializable()]
    public partial class MovimentoContaPessoa : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new MovimentoContaPessoa object.
        /// </summary>
        /// <param name="idMovimentoContaPessoa">Initial value of the idMovimentoContaPessoa property.</param>
        /// <param name="idPessoaConta">Initial value of the idPessoaConta property.</param>
        /// <param name="credito">Initial value of the credito property.</param>
        /// <param name="dataMovimento">Initial value of the dataMovimento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="manual">Initial value of the manual property.</param>
        /// <param name="fechado">Initial value of the fechado property.</param>
        public static MovimentoContaPessoa CreateMovimentoContaPessoa(global::System.Int32 idMovimentoContaPessoa, global::System.Int32 idPessoaConta, global::System.Boolean credito, global::System.DateTime dataMovimento, global::System.Decimal valor, global::System.Boolean manual, global::System.Boolean fechado) {
            MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
            movimentoContaPessoa.idMovimentoContaPessoa = idMovimentoContaPessoa;
            movimentoContaPessoa.idPessoaConta = idPessoaConta;
            movimentoContaPessoa.credito = credito;
            movimentoContaPessoa.dataMovimento = dataMovimento;
            movimentoContaPessoa.valor = valor;
            movimentoContaPessoa.manual = manual;
            movimentoContaPessoa.fechado = fechado;
            return movimentoContaPessoa;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idMovimentoContaPessoa {
            get {
                return _idMovimentoContaPessoa;
            }
            set {
                if (_idMovimentoContaPessoa != value) {
                    OnidMovimentoContaPessoaChanging(value);
                    ReportPropertyChanging("idMovimentoContaPessoa");
                    _idMovimentoContaPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMovimentoContaPessoa");
                    OnidMovimentoContaPessoaChanged();
                }
            }
        }
        private global::System.Int32 _idMovimentoContaPessoa;
        partial void OnidMovimentoContaPessoaChanging(global::System.Int32 value);
        partial void OnidMovimentoContaPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoaConta {
            get {
                return _idPessoaConta;
            }
            set {
                OnidPessoaContaChanging(value);
                ReportPropertyChanging("idPessoaConta");
                _idPessoaConta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaConta");
                OnidPessoaContaChanged();
            }
        }
        private global::System.Int32 _idPessoaConta;
        partial void OnidPessoaContaChanging(global::System.Int32 value);
        partial void OnidPessoaContaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean credito {
            get {
                return _credito;
            }
            set {
                OncreditoChanging(value);
                ReportPropertyChanging("credito");
                _credito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("credito");
                OncreditoChanged();
            }
        }
        private global::System.Boolean _credito;
        partial void OncreditoChanging(global::System.Boolean value);
        partial void OncreditoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataMovimento {
            get {
                return _dataMovimento;
            }
            set {
                OndataMovimentoChanging(value);
                ReportPropertyChanging("dataMovimento");
                _dataMovimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMovimento");
                OndataMovimentoChanged();
            }
        }
        private global::System.DateTime _dataMovimento;
        partial void OndataMovimentoChanging(global::System.DateTime value);
        partial void OndataMovimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idNFE {
            get {
                return _idNFE;
            }
            set {
                OnidNFEChanging(value);
                ReportPropertyChanging("idNFE");
                _idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
                OnidNFEChanged();
            }
        }
        private Nullable<global::System.Int32> _idNFE;
        partial void OnidNFEChanging(Nullable<global::System.Int32> value);
        partial void OnidNFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPagamentosCupomFiscal {
            get {
                return _idPagamentosCupomFiscal;
            }
            set {
                OnidPagamentosCupomFiscalChanging(value);
                ReportPropertyChanging("idPagamentosCupomFiscal");
                _idPagamentosCupomFiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPagamentosCupomFiscal");
                OnidPagamentosCupomFiscalChanged();
            }
        }
        private Nullable<global::System.Int32> _idPagamentosCupomFiscal;
        partial void OnidPagamentosCupomFiscalChanging(Nullable<global::System.Int32> value);
        partial void OnidPagamentosCupomFiscalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idMaloteMovimentos {
            get {
                return _idMaloteMovimentos;
            }
            set {
                OnidMaloteMovimentosChanging(value);
                ReportPropertyChanging("idMaloteMovimentos");
                _idMaloteMovimentos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaloteMovimentos");
                OnidMaloteMovimentosChanged();
            }
        }
        private Nullable<global::System.Int32> _idMaloteMovimentos;
        partial void OnidMaloteMovimentosChanging(Nullable<global::System.Int32> value);
        partial void OnidMaloteMovimentosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String observacao {
            get {
                return _observacao;
            }
            set {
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
        public Nullable<global::System.Int32> idFormaPagamento {
            get {
                return _idFormaPagamento;
            }
            set {
                OnidFormaPagamentoChanging(value);
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
                OnidFormaPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idFormaPagamento;
        partial void OnidFormaPagamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidFormaPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperador {
            get {
                return _idOperador;
            }
            set {
                OnidOperadorChanging(value);
                ReportPropertyChanging("idOperador");
                _idOperador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
                OnidOperadorChanged();
            }
        }
        private Nullable<global::System.Int32> _idOperador;
        partial void OnidOperadorChanging(Nullable<global::System.Int32> value);
        partial void OnidOperadorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valor {
            get {
                return _valor;
            }
            set {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idCupomFiscalVenda {
            get {
                return _idCupomFiscalVenda;
            }
            set {
                OnidCupomFiscalVendaChanging(value);
                ReportPropertyChanging("idCupomFiscalVenda");
                _idCupomFiscalVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
                OnidCupomFiscalVendaChanged();
            }
        }
        private Nullable<global::System.Int32> _idCupomFiscalVenda;
        partial void OnidCupomFiscalVendaChanging(Nullable<global::System.Int32> value);
        partial void OnidCupomFiscalVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idOrdemServico {
            get {
                return _idOrdemServico;
            }
            set {
                OnidOrdemServicoChanging(value);
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
                OnidOrdemServicoChanged();
            }
        }
        private Nullable<global::System.Int32> _idOrdemServico;
        partial void OnidOrdemServicoChanging(Nullable<global::System.Int32> value);
        partial void OnidOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevolucoes {
            get {
                return _idDevolucoes;
            }
            set {
                OnidDevolucoesChanging(value);
                ReportPropertyChanging("idDevolucoes");
                _idDevolucoes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
                OnidDevolucoesChanged();
            }
        }
        private Nullable<global::System.Int32> _idDevolucoes;
        partial void OnidDevolucoesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevolucoesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idOrdemServicoGenerica {
            get {
                return _idOrdemServicoGenerica;
            }
            set {
                OnidOrdemServicoGenericaChanging(value);
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
                OnidOrdemServicoGenericaChanged();
            }
        }
        private Nullable<global::System.Int32> _idOrdemServicoGenerica;
        partial void OnidOrdemServicoGenericaChanging(Nullable<global::System.Int32> value);
        partial void OnidOrdemServicoGenericaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idEntradaSaida {
            get {
                return _idEntradaSaida;
            }
            set {
                OnidEntradaSaidaChanging(value);
                ReportPropertyChanging("idEntradaSaida");
                _idEntradaSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEntradaSaida");
                OnidEntradaSaidaChanged();
            }
        }
        private Nullable<global::System.Int32> _idEntradaSaida;
        partial void OnidEntradaSaidaChanging(Nullable<global::System.Int32> value);
        partial void OnidEntradaSaidaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean manual {
            get {
                return _manual;
            }
            set {
                OnmanualChanging(value);
                ReportPropertyChanging("manual");
                _manual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manual");
                OnmanualChanged();
            }
        }
        private global::System.Boolean _manual;
        partial void OnmanualChanging(global::System.Boolean value);
        partial void OnmanualChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String operador {
            get {
                return _operador;
            }
            set {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private global::System.String _operador;
        partial void OnoperadorChanging(global::System.String value);
        partial void OnoperadorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean fechado {
            get {
                return _fechado;
            }
            set {
                OnfechadoChanging(value);
                ReportPropertyChanging("fechado");
                _fechado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fechado");
                OnfechadoChanged();
            }
        }
        private global::System.Boolean _fechado;
        partial void OnfechadoChanging(global::System.Boolean value);
        partial void OnfechadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduDuplicatasRecebimento {
            get {
                return _iduDuplicatasRecebimento;
            }
            set {
                OniduDuplicatasRecebimentoChanging(value);
                ReportPropertyChanging("iduDuplicatasRecebimento");
                _iduDuplicatasRecebimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduDuplicatasRecebimento");
                OniduDuplicatasRecebimentoChanged();
            }
        }
        private global::System.String _iduDuplicatasRecebimento;
        partial void OniduDuplicatasRecebimentoChanging(global::System.String value);
        partial void OniduDuplicatasRecebimentoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CupomFiscalVenda> CupomFiscalVendaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "Devolucoes").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devolucoes> DevolucoesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "Devolucoes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "FormaPagamento").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormaPagamento> FormaPagamentoReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "FormaPagamento");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_MaloteMovimentos", "MaloteMovimentos")]
        public MaloteMovimentos MaloteMovimentos {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MaloteMovimentos").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MaloteMovimentos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MaloteMovimentos> MaloteMovimentosReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MaloteMovimentos");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteMovimentos>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MaloteMovimentos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_NFE", "NFE")]
        public NFE NFE {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_MovimentoContaPessoa_NFE", "NFE").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_MovimentoContaPessoa_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NFE> NFEReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_MovimentoContaPessoa_NFE", "NFE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_MovimentoContaPessoa_NFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "OrdemServico").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServico> OrdemServicoReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_PessoaConta", "PessoaConta")]
        public PessoaConta PessoaConta {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "PessoaConta").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "PessoaConta").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PessoaConta> PessoaContaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "PessoaConta");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PessoaConta>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "PessoaConta", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_EntradaSaida", "EntradaSaida")]
        public EntradaSaida EntradaSaida {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "EntradaSaida").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "EntradaSaida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EntradaSaida> EntradaSaidaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "EntradaSaida");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EntradaSaida>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "EntradaSaida", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_PagamentosCupomFiscal", "PagamentosCupomFiscal")]
        public PagamentosCupomFiscal PagamentosCupomFiscal {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PagamentosCupomFiscal> PagamentosCupomFiscalReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "PagamentosCupomFiscal");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "PagamentosCupomFiscal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "Pessoa").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class MovimentoContaPessoaMetadata {
            private MovimentoContaPessoaMetadata() {
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public bool credito { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.DateTime dataMovimento { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public FormaPagamento FormaPagamento { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int? idFormaPagamento { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int? idMaloteMovimentos { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int idMovimentoContaPessoa { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int? idNFE { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int? idOperador { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int? idPagamentosCupomFiscal { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int idPessoaConta { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public MaloteMovimentos MaloteMovimentos { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public NFE NFE { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string observacao { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public PagamentosCupomFiscal PagamentosCupomFiscal { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public PessoaConta PessoaConta { get; set; }
        }
    }
}
