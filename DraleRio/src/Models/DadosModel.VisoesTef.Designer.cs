using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="vwSitef")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSitef : EntityObject
    {
        public static vwSitef CreatevwSitef(global::System.Int32 idSITEF, global::System.Boolean japassou, global::System.Int32 parcelas, global::System.Decimal valor, global::System.Int32 coo, global::System.Decimal saqueCartao, global::System.Decimal descontoOperadora)
        {
            vwSitef vwSitef = new vwSitef();
            vwSitef.idSITEF = idSITEF;
            vwSitef.japassou = japassou;
            vwSitef.parcelas = parcelas;
            vwSitef.valor = valor;
            vwSitef.coo = coo;
            vwSitef.saqueCartao = saqueCartao;
            vwSitef.descontoOperadora = descontoOperadora;
            return vwSitef;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSITEF
        {
            get
            {
                return _idSITEF;
            }
            set
            {
                if (_idSITEF != value)
                {
                    ReportPropertyChanging("idSITEF");
                    _idSITEF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSITEF");
                }
            }
        }
        private global::System.Int32 _idSITEF;
        private global::System.DateTime? _dataTransacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? dataTransacao
        {
            get
            {
                return _dataTransacao;
            }
            set
            {
                ReportPropertyChanging("dataTransacao");
                _dataTransacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTransacao");
            }
        }
        private global::System.String _modalidadePagamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String modalidadePagamento
        {
            get
            {
                return _modalidadePagamento;
            }
            set
            {
                ReportPropertyChanging("modalidadePagamento");
                _modalidadePagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modalidadePagamento");
            }
        }
        private global::System.String _tipoCartao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoCartao
        {
            get
            {
                return _tipoCartao;
            }
            set
            {
                ReportPropertyChanging("tipoCartao");
                _tipoCartao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoCartao");
            }
        }
        private global::System.Nullable<global::System.Int64> _NSUHost;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NSUHost
        {
            get
            {
                return _NSUHost;
            }
            set
            {
                ReportPropertyChanging("NSUHost");
                _NSUHost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NSUHost");
            }
        }
        private global::System.Nullable<global::System.Int64> _NSU;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                ReportPropertyChanging("NSU");
                _NSU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NSU");
            }
        }
        private global::System.String _autorizacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String autorizacao
        {
            get
            {
                return _autorizacao;
            }
            set
            {
                ReportPropertyChanging("autorizacao");
                _autorizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autorizacao");
            }
        }
        private global::System.String _cartao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cartao
        {
            get
            {
                return _cartao;
            }
            set
            {
                ReportPropertyChanging("cartao");
                _cartao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartao");
            }
        }
        private global::System.String _autenticacaoCheque;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String autenticacaoCheque
        {
            get
            {
                return _autenticacaoCheque;
            }
            set
            {
                ReportPropertyChanging("autenticacaoCheque");
                _autenticacaoCheque = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autenticacaoCheque");
            }
        }
        private global::System.String _instituicao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String instituicao
        {
            get
            {
                return _instituicao;
            }
            set
            {
                ReportPropertyChanging("instituicao");
                _instituicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instituicao");
            }
        }
        private global::System.String _pagECF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pagECF
        {
            get
            {
                return _pagECF;
            }
            set
            {
                ReportPropertyChanging("pagECF");
                _pagECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pagECF");
            }
        }
        private global::System.String _dataTransacaoStr;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataTransacaoStr
        {
            get
            {
                return _dataTransacaoStr;
            }
            set
            {
                ReportPropertyChanging("dataTransacaoStr");
                _dataTransacaoStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataTransacaoStr");
            }
        }
        private global::System.Boolean _japassou;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean japassou
        {
            get
            {
                return _japassou;
            }
            set
            {
                if (_japassou != value)
                {
                    ReportPropertyChanging("japassou");
                    _japassou = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("japassou");
                }
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                if (_parcelas != value)
                {
                    ReportPropertyChanging("parcelas");
                    _parcelas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("parcelas");
                }
            }
        }
        private global::System.Int32 _parcelas;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if (_valor != value)
                {
                    ReportPropertyChanging("valor");
                    _valor = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("valor");
                }
            }
        }
        private global::System.Decimal _valor;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 coo
        {
            get
            {
                return _coo;
            }
            set
            {
                if (_coo != value)
                {
                    ReportPropertyChanging("coo");
                    _coo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("coo");
                }
            }
        }
        private global::System.Int32 _coo;
        private global::System.DateTime? _dataFiscal;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? dataFiscal
        {
            get
            {
                return _dataFiscal;
            }
            set
            {
                ReportPropertyChanging("dataFiscal");
                _dataFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFiscal");
            }
        }
        private global::System.Nullable<global::System.Int32> _idECF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idECF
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
        private global::System.Decimal _saqueCartao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saqueCartao
        {
            get
            {
                return _saqueCartao;
            }
            set
            {
                if (_saqueCartao != value)
                {
                    ReportPropertyChanging("saqueCartao");
                    _saqueCartao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("saqueCartao");
                }
            }
        }
        private global::System.String _descricao_modalidadePagamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao_modalidadePagamento
        {
            get
            {
                return _descricao_modalidadePagamento;
            }
            set
            {
                ReportPropertyChanging("descricao_modalidadePagamento");
                _descricao_modalidadePagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao_modalidadePagamento");
            }
        }
        private global::System.String _descricao_instituicao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao_instituicao
        {
            get
            {
                return _descricao_instituicao;
            }
            set
            {
                ReportPropertyChanging("descricao_instituicao");
                _descricao_instituicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao_instituicao");
            }
        }
        private global::System.String _descricao_tipoCartao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao_tipoCartao
        {
            get
            {
                return _descricao_tipoCartao;
            }
            set
            {
                ReportPropertyChanging("descricao_tipoCartao");
                _descricao_tipoCartao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao_tipoCartao");
            }
        }
        private global::System.Decimal _descontoOperadora;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal descontoOperadora
        {
            get
            {
                return _descontoOperadora;
            }
            set
            {
                if (_descontoOperadora != value)
                {
                    ReportPropertyChanging("descontoOperadora");
                    _descontoOperadora = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("descontoOperadora");
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="vwTEFDial")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(vwTEFDial.vwTEFDialMetadata))]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwTEFDial : EntityObject
    {
        #region Factory Method
    
        public static vwTEFDial CreatevwTEFDial(global::System.Int32 idTEFDial, global::System.Boolean autorizada, global::System.Boolean confirmada, global::System.Decimal valor, global::System.Int32 parcelas)
        {
            vwTEFDial vwTEFDial = new vwTEFDial();
            vwTEFDial.idTEFDial = idTEFDial;
            vwTEFDial.autorizada = autorizada;
            vwTEFDial.confirmada = confirmada;
            vwTEFDial.valor = valor;
            vwTEFDial.parcelas = parcelas;
            return vwTEFDial;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idTEFDial
        {
            get
            {
                return _idTEFDial;
            }
            set
            {
                if (_idTEFDial != value)
                {
                    ReportPropertyChanging("idTEFDial");
                    _idTEFDial = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTEFDial");
                }
            }
        }
        private int _idTEFDial;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                ReportPropertyChanging("NSU");
                _NSU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NSU");
            }
        }
        private Nullable<long> _NSU;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoTransacao
        {
            get
            {
                return _tipoTransacao;
            }
            set
            {
                ReportPropertyChanging("tipoTransacao");
                _tipoTransacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoTransacao");
            }
        }
        private global::System.String _tipoTransacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String autorizacao
        {
            get
            {
                return _autorizacao;
            }
            set
            {
                ReportPropertyChanging("autorizacao");
                _autorizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autorizacao");
            }
        }
        private global::System.String _autorizacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String lote
        {
            get
            {
                return _lote;
            }
            set
            {
                ReportPropertyChanging("lote");
                _lote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lote");
            }
        }
        private global::System.String _lote;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataTransacao
        {
            get
            {
                return _dataTransacao;
            }
            set
            {
                ReportPropertyChanging("dataTransacao");
                _dataTransacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTransacao");
            }
        }
        private Nullable<global::System.DateTime> _dataTransacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataTransacaoServidor
        {
            get
            {
                return _dataTransacaoServidor;
            }
            set
            {
                ReportPropertyChanging("dataTransacaoServidor");
                _dataTransacaoServidor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataTransacaoServidor");
            }
        }
        private global::System.String _dataTransacaoServidor;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String finalizacao
        {
            get
            {
                return _finalizacao;
            }
            set
            {
                ReportPropertyChanging("finalizacao");
                _finalizacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("finalizacao");
            }
        }
        private global::System.String _finalizacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idSolicitacaoGP
        {
            get
            {
                return _idSolicitacaoGP;
            }
            set
            {
                ReportPropertyChanging("idSolicitacaoGP");
                _idSolicitacaoGP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSolicitacaoGP");
            }
        }
        private Nullable<global::System.Int32> _idSolicitacaoGP;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean autorizada
        {
            get
            {
                return _autorizada;
            }
            set
            {
                if (_autorizada != value)
                {
                    ReportPropertyChanging("autorizada");
                    _autorizada = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("autorizada");
                }
            }
        }
        private global::System.Boolean _autorizada;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean confirmada
        {
            get
            {
                return _confirmada;
            }
            set
            {
                if (_confirmada != value)
                {
                    ReportPropertyChanging("confirmada");
                    _confirmada = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("confirmada");
                }
            }
        }
        private global::System.Boolean _confirmada;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String instituicao
        {
            get
            {
                return _instituicao;
            }
            set
            {
                ReportPropertyChanging("instituicao");
                _instituicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instituicao");
            }
        }
        private global::System.String _instituicao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataTransacaoStr
        {
            get
            {
                return _dataTransacaoStr;
            }
            set
            {
                ReportPropertyChanging("dataTransacaoStr");
                _dataTransacaoStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataTransacaoStr");
            }
        }
        private global::System.String _dataTransacaoStr;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> coo
        {
            get
            {
                return _coo;
            }
            set
            {
                ReportPropertyChanging("coo");
                _coo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("coo");
            }
        }
        private Nullable<global::System.Int32> _coo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if (_valor != value)
                {
                    ReportPropertyChanging("valor");
                    _valor = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("valor");
                }
            }
        }
        private global::System.Decimal _valor;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idConfigTef
        {
            get
            {
                return _idConfigTef;
            }
            set
            {
                ReportPropertyChanging("idConfigTef");
                _idConfigTef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConfigTef");
            }
        }
        private Nullable<global::System.Int32> _idConfigTef;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String horaTransacaoStr
        {
            get
            {
                return _horaTransacaoStr;
            }
            set
            {
                ReportPropertyChanging("horaTransacaoStr");
                _horaTransacaoStr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("horaTransacaoStr");
            }
        }
        private global::System.String _horaTransacaoStr;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                if (_parcelas != value)
                {
                    ReportPropertyChanging("parcelas");
                    _parcelas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("parcelas");
                }
            }
        }
        private global::System.Int32 _parcelas;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idECF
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
        private Nullable<global::System.Int32> _idECF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao_instituicao
        {
            get
            {
                return _descricao_instituicao;
            }
            set
            {
                ReportPropertyChanging("descricao_instituicao");
                _descricao_instituicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao_instituicao");
            }
        }
        private global::System.String _descricao_instituicao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao_Transacao
        {
            get
            {
                return _descricao_Transacao;
            }
            set
            {
                ReportPropertyChanging("descricao_Transacao");
                _descricao_Transacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao_Transacao");
            }
        }
        private global::System.String _descricao_Transacao;
        #endregion

         internal sealed class vwTEFDialMetadata
        {
            private vwTEFDialMetadata()
            {
            }

            public string autorizacao { get; set; }
            public bool autorizada { get; set; }
            public bool confirmada { get; set; }
            public Nullable<int> coo { get; set; }
            public System.DateTime dataTransacao { get; set; }
            public string dataTransacaoServidor { get; set; }
            public string dataTransacaoStr { get; set; }
            public string descricao_instituicao { get; set; }
            public string descricao_Transacao { get; set; }
            public string finalizacao { get; set; }
            public string horaTransacaoStr { get; set; }
            public Nullable<int> idConfigTef { get; set; }
            public int idTEFDial { get; set; }
            public string idu { get; set; }
            public string instituicao { get; set; }
            public string lote { get; set; }
            public long NSU { get; set; }
            public int parcelas { get; set; }
            public string tipoTransacao { get; set; }
            public decimal valor { get; set; }
        }
    }
}
