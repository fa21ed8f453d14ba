using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PagamentosCartaoToken")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PagamentosCartaoToken : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PagamentosCartaoToken object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="idPessoaCartaoToken">Initial value of the idPessoaCartaoToken property.</param>
        /// <param name="origem">Initial value of the origem property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="aprovado">Initial value of the aprovado property.</param>
        /// <param name="confirmado">Initial value of the confirmado property.</param>
        /// <param name="cancelado">Initial value of the cancelado property.</param>
        /// <param name="parcela">Initial value of the parcela property.</param>
        public static PagamentosCartaoToken CreatePagamentosCartaoToken(global::System.Int32 id, global::System.Int32 idPessoaCartaoToken, global::System.String origem, global::System.Decimal valor, global::System.Boolean aprovado, global::System.Boolean confirmado, global::System.Boolean cancelado, global::System.Int32 parcela)
        {
            PagamentosCartaoToken pagamentosCartaoToken = new PagamentosCartaoToken();
            pagamentosCartaoToken.id = id;
            pagamentosCartaoToken.idPessoaCartaoToken = idPessoaCartaoToken;
            pagamentosCartaoToken.origem = origem;
            pagamentosCartaoToken.valor = valor;
            pagamentosCartaoToken.aprovado = aprovado;
            pagamentosCartaoToken.confirmado = confirmado;
            pagamentosCartaoToken.cancelado = cancelado;
            pagamentosCartaoToken.parcela = parcela;
            return pagamentosCartaoToken;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPagamentosCupomFiscal
        {
            get
            {
                return _idPagamentosCupomFiscal;
            }
            set
            {
                OnidPagamentosCupomFiscalChanging(value);
                ReportPropertyChanging("idPagamentosCupomFiscal");
                _idPagamentosCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPagamentosCupomFiscal");
                OnidPagamentosCupomFiscalChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idPagamentosCupomFiscal;
        partial void OnidPagamentosCupomFiscalChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidPagamentosCupomFiscalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idPessoa;
        partial void OnidPessoaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoaCartaoToken
        {
            get
            {
                return _idPessoaCartaoToken;
            }
            set
            {
                OnidPessoaCartaoTokenChanging(value);
                ReportPropertyChanging("idPessoaCartaoToken");
                _idPessoaCartaoToken = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaCartaoToken");
                OnidPessoaCartaoTokenChanged();
            }
        }
        private global::System.Int32 _idPessoaCartaoToken;
        partial void OnidPessoaCartaoTokenChanging(global::System.Int32 value);
        partial void OnidPessoaCartaoTokenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> idPreVendas
        {
            get
            {
                return _idPreVendas;
            }
            set
            {
                OnidPreVendasChanging(value);
                ReportPropertyChanging("idPreVendas");
                _idPreVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPreVendas");
                OnidPreVendasChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _idPreVendas;
        partial void OnidPreVendasChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnidPreVendasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataPagamento
        {
            get
            {
                return _dataPagamento;
            }
            set
            {
                OndataPagamentoChanging(value);
                ReportPropertyChanging("dataPagamento");
                _dataPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPagamento");
                OndataPagamentoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataPagamento;
        partial void OndataPagamentoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String origem
        {
            get
            {
                return _origem;
            }
            set
            {
                OnorigemChanging(value);
                ReportPropertyChanging("origem");
                _origem = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("origem");
                OnorigemChanged();
            }
        }
        private global::System.String _origem;
        partial void OnorigemChanging(global::System.String value);
        partial void OnorigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean aprovado
        {
            get
            {
                return _aprovado;
            }
            set
            {
                OnaprovadoChanging(value);
                ReportPropertyChanging("aprovado");
                _aprovado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aprovado");
                OnaprovadoChanged();
            }
        }
        private global::System.Boolean _aprovado;
        partial void OnaprovadoChanging(global::System.Boolean value);
        partial void OnaprovadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean confirmado
        {
            get
            {
                return _confirmado;
            }
            set
            {
                OnconfirmadoChanging(value);
                ReportPropertyChanging("confirmado");
                _confirmado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("confirmado");
                OnconfirmadoChanged();
            }
        }
        private global::System.Boolean _confirmado;
        partial void OnconfirmadoChanging(global::System.Boolean value);
        partial void OnconfirmadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String retornoPagamentoJson
        {
            get
            {
                return _retornoPagamentoJson;
            }
            set
            {
                OnretornoPagamentoJsonChanging(value);
                ReportPropertyChanging("retornoPagamentoJson");
                _retornoPagamentoJson = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("retornoPagamentoJson");
                OnretornoPagamentoJsonChanged();
            }
        }
        private global::System.String _retornoPagamentoJson;
        partial void OnretornoPagamentoJsonChanging(global::System.String value);
        partial void OnretornoPagamentoJsonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String retornoConfirmacaoJson
        {
            get
            {
                return _retornoConfirmacaoJson;
            }
            set
            {
                OnretornoConfirmacaoJsonChanging(value);
                ReportPropertyChanging("retornoConfirmacaoJson");
                _retornoConfirmacaoJson = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("retornoConfirmacaoJson");
                OnretornoConfirmacaoJsonChanged();
            }
        }
        private global::System.String _retornoConfirmacaoJson;
        partial void OnretornoConfirmacaoJsonChanging(global::System.String value);
        partial void OnretornoConfirmacaoJsonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info1
        {
            get
            {
                return _info1;
            }
            set
            {
                Oninfo1Changing(value);
                ReportPropertyChanging("info1");
                _info1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info1");
                Oninfo1Changed();
            }
        }
        private global::System.String _info1;
        partial void Oninfo1Changing(global::System.String value);
        partial void Oninfo1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info2
        {
            get
            {
                return _info2;
            }
            set
            {
                Oninfo2Changing(value);
                ReportPropertyChanging("info2");
                _info2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info2");
                Oninfo2Changed();
            }
        }
        private global::System.String _info2;
        partial void Oninfo2Changing(global::System.String value);
        partial void Oninfo2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info3
        {
            get
            {
                return _info3;
            }
            set
            {
                Oninfo3Changing(value);
                ReportPropertyChanging("info3");
                _info3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info3");
                Oninfo3Changed();
            }
        }
        private global::System.String _info3;
        partial void Oninfo3Changing(global::System.String value);
        partial void Oninfo3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info4
        {
            get
            {
                return _info4;
            }
            set
            {
                Oninfo4Changing(value);
                ReportPropertyChanging("info4");
                _info4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info4");
                Oninfo4Changed();
            }
        }
        private global::System.String _info4;
        partial void Oninfo4Changing(global::System.String value);
        partial void Oninfo4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String status
        {
            get
            {
                return _status;
            }
            set
            {
                OnstatusChanging(value);
                ReportPropertyChanging("status");
                _status = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("status");
                OnstatusChanged();
            }
        }
        private global::System.String _status;
        partial void OnstatusChanging(global::System.String value);
        partial void OnstatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String returnCode
        {
            get
            {
                return _returnCode;
            }
            set
            {
                OnreturnCodeChanging(value);
                ReportPropertyChanging("returnCode");
                _returnCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("returnCode");
                OnreturnCodeChanged();
            }
        }
        private global::System.String _returnCode;
        partial void OnreturnCodeChanging(global::System.String value);
        partial void OnreturnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cancelado
        {
            get
            {
                return _cancelado;
            }
            set
            {
                OncanceladoChanging(value);
                ReportPropertyChanging("cancelado");
                _cancelado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelado");
                OncanceladoChanged();
            }
        }
        private global::System.Boolean _cancelado;
        partial void OncanceladoChanging(global::System.Boolean value);
        partial void OncanceladoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String returnCancelamentoJson
        {
            get
            {
                return _returnCancelamentoJson;
            }
            set
            {
                OnreturnCancelamentoJsonChanging(value);
                ReportPropertyChanging("returnCancelamentoJson");
                _returnCancelamentoJson = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("returnCancelamentoJson");
                OnreturnCancelamentoJsonChanged();
            }
        }
        private global::System.String _returnCancelamentoJson;
        partial void OnreturnCancelamentoJsonChanging(global::System.String value);
        partial void OnreturnCancelamentoJsonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 parcela
        {
            get
            {
                return _parcela;
            }
            set
            {
                OnparcelaChanging(value);
                ReportPropertyChanging("parcela");
                _parcela = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcela");
                OnparcelaChanged();
            }
        }
        private global::System.Int32 _parcela;
        partial void OnparcelaChanging(global::System.Int32 value);
        partial void OnparcelaChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCupomFiscal")]
        public PagamentosCupomFiscal PagamentosCupomFiscal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCupomFiscal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PagamentosCupomFiscal> PagamentosCupomFiscalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCupomFiscal", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "Pessoa").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PreVendas", "PreVendas")]
        public PreVendas PreVendas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PreVendas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PreVendas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PreVendas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosApp_PagamentosCartaoToken", "PedidosApp")]
        public EntityCollection<PedidosApp> PedidosApp
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PedidosApp>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PedidosApp");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PedidosApp>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PedidosApp", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PessoaCartaoTokens", "PessoaCartaoTokens")]
        public PessoaCartaoTokens PessoaCartaoTokens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaCartaoTokens>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PessoaCartaoTokens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaCartaoTokens>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PessoaCartaoTokens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PessoaCartaoTokens> PessoaCartaoTokensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaCartaoTokens>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PessoaCartaoTokens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PessoaCartaoTokens>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PessoaCartaoTokens", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
