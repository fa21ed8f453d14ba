using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    #region Entities

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CupomFiscalVenda")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(CupomFiscalVenda.CupomFiscalVendaMetadata))]
    public partial class CupomFiscalVenda : EntityObject
    {

        #region Factory Method
    
        /// <summary>
        /// Create a new CupomFiscalVenda object.
        /// </summary>
        /// <param name="idCupomFiscalVenda">Initial value of the idCupomFiscalVenda property.</param>
        /// <param name="idECF">Initial value of the idECF property.</param>
        /// <param name="cCF_CVC_CBP">Initial value of the CCF_CVC_CBP property.</param>
        /// <param name="cOO">Initial value of the COO property.</param>
        /// <param name="dataInicioEmissao">Initial value of the dataInicioEmissao property.</param>
        /// <param name="subtotal">Initial value of the subtotal property.</param>
        /// <param name="desconto">Initial value of the desconto property.</param>
        /// <param name="tipoDesconto">Initial value of the tipoDesconto property.</param>
        /// <param name="acrescimo">Initial value of the acrescimo property.</param>
        /// <param name="tipoAcrescimo">Initial value of the tipoAcrescimo property.</param>
        /// <param name="valorTotalLiquido">Initial value of the valorTotalLiquido property.</param>
        /// <param name="cancelamentoAcrescimo">Initial value of the cancelamentoAcrescimo property.</param>
        /// <param name="ordemAplicacao">Initial value of the ordemAplicacao property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="cupomFechado">Initial value of the cupomFechado property.</param>
        /// <param name="bonusPessoa">Initial value of the bonusPessoa property.</param>
        /// <param name="naoGerarCFAuto">Initial value of the naoGerarCFAuto property.</param>
        /// <param name="validada">Initial value of the validada property.</param>
        /// <param name="vendaFunc">Initial value of the vendaFunc property.</param>
        /// <param name="delivery">Initial value of the delivery property.</param>
        /// <param name="viagem">Initial value of the viagem property.</param>
        /// <param name="credDevVend">Initial value of the credDevVend property.</param>
        public static CupomFiscalVenda CreateCupomFiscalVenda(global::System.Int32 idCupomFiscalVenda, global::System.Int32 idECF, global::System.Int32 cCF_CVC_CBP, global::System.Int32 cOO, global::System.DateTime dataInicioEmissao, global::System.Decimal subtotal, global::System.Decimal desconto, global::System.String tipoDesconto, global::System.Decimal acrescimo, global::System.String tipoAcrescimo, global::System.Decimal valorTotalLiquido, global::System.Decimal cancelamentoAcrescimo, global::System.String ordemAplicacao, global::System.Int32 idSituacoesItens, global::System.Boolean cupomFechado, global::System.Int32 bonusPessoa, global::System.Boolean naoGerarCFAuto, global::System.Boolean validada, global::System.Boolean vendaFunc, global::System.Boolean delivery, global::System.Boolean viagem, global::System.Boolean credDevVend)
        {
            CupomFiscalVenda cupomFiscalVenda = new CupomFiscalVenda();
            cupomFiscalVenda.idCupomFiscalVenda = idCupomFiscalVenda;
            cupomFiscalVenda.idECF = idECF;
            cupomFiscalVenda.CCF_CVC_CBP = cCF_CVC_CBP;
            cupomFiscalVenda.COO = cOO;
            cupomFiscalVenda.dataInicioEmissao = dataInicioEmissao;
            cupomFiscalVenda.subtotal = subtotal;
            cupomFiscalVenda.desconto = desconto;
            cupomFiscalVenda.tipoDesconto = tipoDesconto;
            cupomFiscalVenda.acrescimo = acrescimo;
            cupomFiscalVenda.tipoAcrescimo = tipoAcrescimo;
            cupomFiscalVenda.valorTotalLiquido = valorTotalLiquido;
            cupomFiscalVenda.cancelamentoAcrescimo = cancelamentoAcrescimo;
            cupomFiscalVenda.ordemAplicacao = ordemAplicacao;
            cupomFiscalVenda.idSituacoesItens = idSituacoesItens;
            cupomFiscalVenda.cupomFechado = cupomFechado;
            cupomFiscalVenda.bonusPessoa = bonusPessoa;
            cupomFiscalVenda.naoGerarCFAuto = naoGerarCFAuto;
            cupomFiscalVenda.validada = validada;
            cupomFiscalVenda.vendaFunc = vendaFunc;
            cupomFiscalVenda.delivery = delivery;
            cupomFiscalVenda.viagem = viagem;
            cupomFiscalVenda.credDevVend = credDevVend;
            return cupomFiscalVenda;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                if (this._idCupomFiscalVenda != value)
                {
                    this.ReportPropertyChanging("idCupomFiscalVenda");
                    this._idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCupomFiscalVenda");
                }
            }
        }
        private global::System.Int32 _idCupomFiscalVenda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                this.ReportPropertyChanging("idECF");
                this._idECF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idECF");
            }
        }
        private global::System.Int32 _idECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CCF_CVC_CBP
        {
            get
            {
                return this._CCF_CVC_CBP;
            }
            set
            {
                this.ReportPropertyChanging("CCF_CVC_CBP");
                this._CCF_CVC_CBP = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CCF_CVC_CBP");
            }
        }
        private global::System.Int32 _CCF_CVC_CBP;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COO
        {
            get
            {
                return this._COO;
            }
            set
            {
                this.ReportPropertyChanging("COO");
                this._COO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COO");
            }
        }
        private global::System.Int32 _COO;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInicioEmissao
        {
            get
            {
                return this._dataInicioEmissao;
            }
            set
            {
                this.ReportPropertyChanging("dataInicioEmissao");
                this._dataInicioEmissao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataInicioEmissao");
            }
        }
        private global::System.DateTime _dataInicioEmissao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal subtotal
        {
            get
            {
                return this._subtotal;
            }
            set
            {
                this.ReportPropertyChanging("subtotal");
                this._subtotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("subtotal");
            }
        }
        private global::System.Decimal _subtotal;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                this.ReportPropertyChanging("desconto");
                this._desconto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("desconto");
            }
        }
        private global::System.Decimal _desconto;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipoDesconto
        {
            get
            {
                return this._tipoDesconto;
            }
            set
            {
                this.ReportPropertyChanging("tipoDesconto");
                this._tipoDesconto = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("tipoDesconto");
            }
        }
        private global::System.String _tipoDesconto;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            set
            {
                this.ReportPropertyChanging("acrescimo");
                this._acrescimo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("acrescimo");
            }
        }
        private global::System.Decimal _acrescimo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipoAcrescimo
        {
            get
            {
                return this._tipoAcrescimo;
            }
            set
            {
                this.ReportPropertyChanging("tipoAcrescimo");
                this._tipoAcrescimo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("tipoAcrescimo");
            }
        }
        private global::System.String _tipoAcrescimo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorTotalLiquido
        {
            get
            {
                return this._valorTotalLiquido;
            }
            set
            {
                this.ReportPropertyChanging("valorTotalLiquido");
                this._valorTotalLiquido = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorTotalLiquido");
            }
        }
        private global::System.Decimal _valorTotalLiquido;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal cancelamentoAcrescimo
        {
            get
            {
                return this._cancelamentoAcrescimo;
            }
            set
            {
                this.ReportPropertyChanging("cancelamentoAcrescimo");
                this._cancelamentoAcrescimo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cancelamentoAcrescimo");
            }
        }
        private global::System.Decimal _cancelamentoAcrescimo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ordemAplicacao
        {
            get
            {
                return this._ordemAplicacao;
            }
            set
            {
                this.ReportPropertyChanging("ordemAplicacao");
                this._ordemAplicacao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ordemAplicacao");
            }
        }
        private global::System.String _ordemAplicacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idClientes
        {
            get
            {
                return this._idClientes;
            }
            set
            {
                this.ReportPropertyChanging("idClientes");
                this._idClientes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idClientes");
            }
        }
        private Nullable<global::System.Int32> _idClientes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                this.ReportPropertyChanging("idSituacoesItens");
                this._idSituacoesItens = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSituacoesItens");
            }
        }
        private global::System.Int32 _idSituacoesItens;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idVendedor
        {
            get
            {
                return this._idVendedor;
            }
            set
            {
                this.ReportPropertyChanging("idVendedor");
                this._idVendedor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idVendedor");
            }
        }
        private Nullable<global::System.Int32> _idVendedor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> documento
        {
            get
            {
                return this._documento;
            }
            set
            {
                this.ReportPropertyChanging("documento");
                this._documento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("documento");
            }
        }
        private Nullable<global::System.Int64> _documento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this.ReportPropertyChanging("nome");
                this._nome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String endereco
        {
            get
            {
                return this._endereco;
            }
            set
            {
                this.ReportPropertyChanging("endereco");
                this._endereco = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("endereco");
            }
        }
        private global::System.String _endereco;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                this.ReportPropertyChanging("idu");
                this._idu = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                this.ReportPropertyChanging("idOperador");
                this._idOperador = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idOperador");
            }
        }
        private Nullable<global::System.Int32> _idOperador;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMaloteCuponsFiscais
        {
            get
            {
                return this._idMaloteCuponsFiscais;
            }
            set
            {
                this.ReportPropertyChanging("idMaloteCuponsFiscais");
                this._idMaloteCuponsFiscais = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idMaloteCuponsFiscais");
            }
        }
        private Nullable<global::System.Int32> _idMaloteCuponsFiscais;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> troco
        {
            get
            {
                return this._troco;
            }
            set
            {
                this.ReportPropertyChanging("troco");
                this._troco = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("troco");
            }
        }
        private Nullable<global::System.Decimal> _troco;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCancelamento
        {
            get
            {
                return this._dataCancelamento;
            }
            set
            {
                this.ReportPropertyChanging("dataCancelamento");
                this._dataCancelamento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataCancelamento");
            }
        }
        private Nullable<global::System.DateTime> _dataCancelamento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String motivoCancelamento
        {
            get
            {
                return this._motivoCancelamento;
            }
            set
            {
                this.ReportPropertyChanging("motivoCancelamento");
                this._motivoCancelamento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("motivoCancelamento");
            }
        }
        private global::System.String _motivoCancelamento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoaCancelou
        {
            get
            {
                return this._idPessoaCancelou;
            }
            set
            {
                this.ReportPropertyChanging("idPessoaCancelou");
                this._idPessoaCancelou = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPessoaCancelou");
            }
        }
        private Nullable<global::System.Int32> _idPessoaCancelou;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String logAcoes
        {
            get
            {
                return this._logAcoes;
            }
            set
            {
                this.ReportPropertyChanging("logAcoes");
                this._logAcoes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("logAcoes");
            }
        }
        private global::System.String _logAcoes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cupomFechado
        {
            get
            {
                return this._cupomFechado;
            }
            set
            {
                this.ReportPropertyChanging("cupomFechado");
                this._cupomFechado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cupomFechado");
            }
        }
        private global::System.Boolean _cupomFechado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> seqSeg
        {
            get
            {
                return this._seqSeg;
            }
            set
            {
                this.ReportPropertyChanging("seqSeg");
                this._seqSeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("seqSeg");
            }
        }
        private Nullable<global::System.Int64> _seqSeg;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> creditoPessoa
        {
            get
            {
                return this._creditoPessoa;
            }
            set
            {
                this.ReportPropertyChanging("creditoPessoa");
                this._creditoPessoa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditoPessoa");
            }
        }
        private Nullable<global::System.Decimal> _creditoPessoa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obsVenda
        {
            get
            {
                return this._obsVenda;
            }
            set
            {
                this.ReportPropertyChanging("obsVenda");
                this._obsVenda = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("obsVenda");
            }
        }
        private global::System.String _obsVenda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevolucoes
        {
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                this.ReportPropertyChanging("idDevolucoes");
                this._idDevolucoes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDevolucoes");
            }
        }
        private Nullable<global::System.Int32> _idDevolucoes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> idPreVendas
        {
            get
            {
                return this._idPreVendas;
            }
            set
            {
                this.ReportPropertyChanging("idPreVendas");
                this._idPreVendas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPreVendas");
            }
        }
        private Nullable<global::System.Int64> _idPreVendas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeReferenciaPreVenda
        {
            get
            {
                return this._nomeReferenciaPreVenda;
            }
            set
            {
                this.ReportPropertyChanging("nomeReferenciaPreVenda");
                this._nomeReferenciaPreVenda = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nomeReferenciaPreVenda");
            }
        }
        private global::System.String _nomeReferenciaPreVenda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduOrdemServico
        {
            get
            {
                return this._iduOrdemServico;
            }
            set
            {
                this.ReportPropertyChanging("iduOrdemServico");
                this._iduOrdemServico = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduOrdemServico");
            }
        }
        private global::System.String _iduOrdemServico;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduOrdemServicoGenerica
        {
            get
            {
                return this._iduOrdemServicoGenerica;
            }
            set
            {
                this.ReportPropertyChanging("iduOrdemServicoGenerica");
                this._iduOrdemServicoGenerica = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduOrdemServicoGenerica");
            }
        }
        private global::System.String _iduOrdemServicoGenerica;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                this.ReportPropertyChanging("operador");
                this._operador = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiro
        {
            get
            {
                return this._idParceiro;
            }
            set
            {
                this.ReportPropertyChanging("idParceiro");
                this._idParceiro = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idParceiro");
            }
        }
        private Nullable<global::System.Int32> _idParceiro;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataTerminoEmissao
        {
            get
            {
                return this._dataTerminoEmissao;
            }
            set
            {
                this.ReportPropertyChanging("dataTerminoEmissao");
                this._dataTerminoEmissao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataTerminoEmissao");
            }
        }
        private Nullable<global::System.DateTime> _dataTerminoEmissao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 bonusPessoa
        {
            get
            {
                return this._bonusPessoa;
            }
            set
            {
                this.ReportPropertyChanging("bonusPessoa");
                this._bonusPessoa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bonusPessoa");
            }
        }
        private global::System.Int32 _bonusPessoa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> bonusDocumento
        {
            get
            {
                return this._bonusDocumento;
            }
            set
            {
                this.ReportPropertyChanging("bonusDocumento");
                this._bonusDocumento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bonusDocumento");
            }
        }
        private Nullable<global::System.Int64> _bonusDocumento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> bonusDesconto
        {
            get
            {
                return this._bonusDesconto;
            }
            set
            {
                this.ReportPropertyChanging("bonusDesconto");
                this._bonusDesconto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bonusDesconto");
            }
        }
        private Nullable<global::System.Decimal> _bonusDesconto;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> bonusAdquirido
        {
            get
            {
                return this._bonusAdquirido;
            }
            set
            {
                this.ReportPropertyChanging("bonusAdquirido");
                this._bonusAdquirido = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bonusAdquirido");
            }
        }
        private Nullable<global::System.Decimal> _bonusAdquirido;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean naoGerarCFAuto
        {
            get
            {
                return this._naoGerarCFAuto;
            }
            set
            {
                this.ReportPropertyChanging("naoGerarCFAuto");
                this._naoGerarCFAuto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("naoGerarCFAuto");
            }
        }
        private global::System.Boolean _naoGerarCFAuto;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean validada
        {
            get
            {
                return this._validada;
            }
            set
            {
                this.ReportPropertyChanging("validada");
                this._validada = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("validada");
            }
        }
        private global::System.Boolean _validada;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return this._info;
            }
            set
            {
                this.ReportPropertyChanging("info");
                this._info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        private global::System.String _info;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailMsg
        {
            get
            {
                return this._emailMsg;
            }
            set
            {
                this.ReportPropertyChanging("emailMsg");
                this._emailMsg = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("emailMsg");
            }
        }
        private global::System.String _emailMsg;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {
                this.ReportPropertyChanging("vTotTrib");
                this._vTotTrib = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("vTotTrib");
            }
        }
        private Nullable<global::System.Decimal> _vTotTrib;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idNaturezaOperacaoNFE
        {
            get
            {
                return this._idNaturezaOperacaoNFE;
            }
            set
            {
                this.ReportPropertyChanging("idNaturezaOperacaoNFE");
                this._idNaturezaOperacaoNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNaturezaOperacaoNFE");
            }
        }
        private Nullable<global::System.Int32> _idNaturezaOperacaoNFE;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                this.ReportPropertyChanging("modelo");
                this._modelo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modelo");
            }
        }
        private global::System.String _modelo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDestinoNFE
        {
            get
            {
                return this._idDestinoNFE;
            }
            set
            {
                this.ReportPropertyChanging("idDestinoNFE");
                this._idDestinoNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDestinoNFE");
            }
        }
        private Nullable<global::System.Int32> _idDestinoNFE;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idIdentificaPresencialNFE
        {
            get
            {
                return this._idIdentificaPresencialNFE;
            }
            set
            {
                this.ReportPropertyChanging("idIdentificaPresencialNFE");
                this._idIdentificaPresencialNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idIdentificaPresencialNFE");
            }
        }
        private Nullable<global::System.Int32> _idIdentificaPresencialNFE;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> indFinal
        {
            get
            {
                return this._indFinal;
            }
            set
            {
                this.ReportPropertyChanging("indFinal");
                this._indFinal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("indFinal");
            }
        }
        private Nullable<global::System.Boolean> _indFinal;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoDANFE
        {
            get
            {
                return this._idTipoDANFE;
            }
            set
            {
                this.ReportPropertyChanging("idTipoDANFE");
                this._idTipoDANFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoDANFE");
            }
        }
        private Nullable<global::System.Int32> _idTipoDANFE;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String chaveNFe
        {
            get
            {
                return this._chaveNFe;
            }
            set
            {
                this.ReportPropertyChanging("chaveNFe");
                this._chaveNFe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chaveNFe");
            }
        }
        private global::System.String _chaveNFe;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info2
        {
            get
            {
                return this._info2;
            }
            set
            {
                this.ReportPropertyChanging("info2");
                this._info2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info2");
            }
        }
        private global::System.String _info2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                this.ReportPropertyChanging("dataRef");
                this._dataRef = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataRef");
            }
        }
        private Nullable<global::System.DateTime> _dataRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> custoTotalLiquido
        {
            get
            {
                return this._custoTotalLiquido;
            }
            set
            {
                this.ReportPropertyChanging("custoTotalLiquido");
                this._custoTotalLiquido = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("custoTotalLiquido");
            }
        }
        private Nullable<global::System.Decimal> _custoTotalLiquido;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ean
        {
            get
            {
                return this._ean;
            }
            set
            {
                this.ReportPropertyChanging("ean");
                this._ean = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ean");
            }
        }
        private global::System.String _ean;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean vendaFunc
        {
            get
            {
                return this._vendaFunc;
            }
            set
            {
                this.ReportPropertyChanging("vendaFunc");
                this._vendaFunc = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("vendaFunc");
            }
        }
        private global::System.Boolean _vendaFunc;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> tempoNF
        {
            get
            {
                return this._tempoNF;
            }
            set
            {
                this.ReportPropertyChanging("tempoNF");
                this._tempoNF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tempoNF");
            }
        }
        private Nullable<global::System.Int32> _tempoNF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> totalizada
        {
            get
            {
                return this._totalizada;
            }
            set
            {
                this.ReportPropertyChanging("totalizada");
                this._totalizada = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("totalizada");
            }
        }
        private Nullable<global::System.Boolean> _totalizada;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                this.ReportPropertyChanging("idDevices");
                this._idDevices = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDevices");
            }
        }
        private Nullable<global::System.Int32> _idDevices;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean delivery
        {
            get
            {
                return this._delivery;
            }
            set
            {
                this.ReportPropertyChanging("delivery");
                this._delivery = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("delivery");
            }
        }
        private global::System.Boolean _delivery;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean viagem
        {
            get
            {
                return this._viagem;
            }
            set
            {
                this.ReportPropertyChanging("viagem");
                this._viagem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("viagem");
            }
        }
        private global::System.Boolean _viagem;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String audit1
        {
            get
            {
                return this._audit1;
            }
            set
            {
                this.ReportPropertyChanging("audit1");
                this._audit1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("audit1");
            }
        }
        private global::System.String _audit1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String audit2
        {
            get
            {
                return this._audit2;
            }
            set
            {
                this.ReportPropertyChanging("audit2");
                this._audit2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("audit2");
            }
        }
        private global::System.String _audit2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean credDevVend
        {
            get
            {
                return this._credDevVend;
            }
            set
            {
                this.ReportPropertyChanging("credDevVend");
                this._credDevVend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("credDevVend");
            }
        }
        private global::System.Boolean _credDevVend;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> saldoCred
        {
            get
            {
                return this._saldoCred;
            }
            set
            {
                this.ReportPropertyChanging("saldoCred");
                this._saldoCred = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("saldoCred");
            }
        }
        private Nullable<global::System.Decimal> _saldoCred;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean usaPromo
        {
            get
            {
                return this._usaPromo;
            }
            set
            {
                this.ReportPropertyChanging("usaPromo");
                this._usaPromo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("usaPromo");
            }
        }
        private global::System.Boolean _usaPromo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_CupomFiscalVenda_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_CupomFiscalVenda_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_CupomFiscalVenda_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_CupomFiscalVenda_ECF", "ECF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Funcionarios3", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "Funcionarios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Funcionarios4", "Funcionarios")]
        public Funcionarios Funcionarios1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> Funcionarios1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "Funcionarios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_MaloteCuponsFiscais", "MaloteCuponsFiscais")]
        public MaloteCuponsFiscais MaloteCuponsFiscais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MaloteCuponsFiscais> MaloteCuponsFiscaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "MaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "MaloteCuponsFiscais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_CupomFiscalVenda", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "MovimentoContaPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_CupomFiscalVenda", "MovimentoContaPessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_CupomFiscalVenda", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_CupomFiscalVenda", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_CupomFiscalVenda", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "ProdutosReservados");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "ProdutosReservados", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "Devolucoes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "Devolucoes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "Devolucoes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_CupomFiscalVenda", "PreVendas")]
        public PreVendas PreVendas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "PreVendas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "PreVendas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "PreVendas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_CupomFiscalVenda", "ProdutosHistMudanca")]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "ProdutosHistMudanca");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "ProdutosHistMudanca", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_CupomFiscalVenda", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "DuplicatasRecebimento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "DuplicatasRecebimento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_CupomFiscalVenda", "PagamentosCupomFiscal")]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "PagamentosCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "PagamentosCupomFiscal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_DestinoNFE", "DestinoNFE")]
        public DestinoNFE DestinoNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "DestinoNFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "DestinoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DestinoNFE> DestinoNFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "DestinoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DestinoNFE>("DadosModel.FK_CupomFiscalVenda_DestinoNFE", "DestinoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_TipoDANFE", "TipoDANFE")]
        public TipoDANFE TipoDANFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "TipoDANFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "TipoDANFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoDANFE> TipoDANFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "TipoDANFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDANFE>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "TipoDANFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_CupomFiscalVenda", "PagamentosAdm")]
        public EntityCollection<PagamentosAdm> PagamentosAdm
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "PagamentosAdm");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_CupomFiscalVenda", "PagamentosAdm", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_CupomFiscalVenda", "DevolucoesProdutos")]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "DevolucoesProdutos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "DevolucoesProdutos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_CupomFiscalVenda", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_CupomFiscalVenda", "ItensCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_CupomFiscalVenda", "ItensCupomFiscal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_CupomFiscalVenda_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_CupomFiscalVenda_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_CupomFiscalVenda_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_CupomFiscalVenda_Devices", "Devices", value);
                }
            }
        }

        #endregion

        #region Metadata

        internal sealed class CupomFiscalVendaMetadata
        {
            private CupomFiscalVendaMetadata()
            { }

            public decimal acrescimo { get; set; }
            public decimal cancelamentoAcrescimo { get; set; }
            public int CCF_CVC_CBP { get; set; }
            [Include]
            public Pessoa Pessoa { get; set; }
            [Include]
            public Pessoa Pessoa1 { get; set; }
            [Include]
            public Pessoa Pessoa2 { get; set; }
            public int COO { get; set; }
            public DateTime dataInicioEmissao { get; set; }
            public decimal desconto { get; set; }
            [Include]
            public ECF ECF { get; set; }
            [Include]
            public Funcionarios Funcionarios { get; set; }
            public int idCupomFiscalVenda { get; set; }
            public int idECF { get; set; }
            public int idSituacoesItens { get; set; }
            [Include]
            public EntityCollection<ItensCupomFiscal> ItensCupomFiscal { get; set; }
            public string ordemAplicacao { get; set; }
            [Include]
            public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal { get; set; }
            [Include]
            public SituacoesItens SituacoesItens { get; set; }
            public decimal subtotal { get; set; }
            [Required(ErrorMessage = "Tipo de Acrescimo é obrigatório")]
            public string tipoAcrescimo { get; set; }
            [Required(ErrorMessage = "Tipo de Desconto é obrigatório")]
            public string tipoDesconto { get; set; }
            [Include]
            public MaloteCuponsFiscais MaloteCuponsFiscais { get; set; }
            public decimal valorTotalLiquido { get; set; }
        }

        #endregion
    }

    #endregion

    
}
