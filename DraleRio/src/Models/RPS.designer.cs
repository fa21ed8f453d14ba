using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities
    
    /// <summary>
    /// Entity class for 'RPS'
    /// </summary>
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "RPS")]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(RPS.RPSMetadata))]
    public class RPS : EntityObject {
        
        #region Fields
        
        private int _idRPS;
        private string _id;
        private Nullable<int> _serie;
        private Nullable<int> _numero;
        private int _idPessoaEmitente;
        private int _idPessoaDestinatario;
        private global::System.DateTime _dataEmissao;
        private int _idNaturezaOperacaoRPS;
        private int _idStatusRPS;
        private Nullable<int> _codigoServico;
        private Nullable<int> _codigoServicoTributado;
        private string _descriminacao;
        private decimal _valorServico;
        private Nullable<decimal> _valorINSS;
        private Nullable<decimal> _retidoINSS;
        private Nullable<decimal> _valorDeducoes;
        private Nullable<decimal> _valorPIS;
        private Nullable<decimal> _valorCOFINS;
        private Nullable<decimal> _valorIR;
        private Nullable<decimal> _valorCSLL;
        private Nullable<decimal> _baseCalculo;
        private Nullable<decimal> _aliquota;
        private Nullable<decimal> _valorISSQN;
        private Nullable<decimal> _valorLiguido;
        private Nullable<decimal> _outrasRetencoes;
        private Nullable<decimal> _valorCredito;
        private Nullable<decimal> _valorISSRetido;
        private Nullable<decimal> _issRetido;
        private Nullable<decimal> _descontoIncondicionado;
        private Nullable<decimal> _descontoCondicionado;
        private string _xmlRPS;
        private string _codigoMunicipio;
        private Nullable<int> _idTransmiteRPS;
        private Nullable<int> _idOperador;
        private string _observacao;
        private string _idu;
        private Nullable<int> _tipo;
        private Nullable<int> _tipoAmbiente;
        private string _codigoVerificacao;
        private string _idNFSe;
        private string _numeroNFSe;
        private string _outrasInformacoes;
        private string _xmlNFSe;
        private Nullable<bool> _rascunho;
        private Nullable<global::System.DateTime> _competencia;
        private Nullable<int> _naturezaOperacao;
        private bool _cancelada;
        private string _motivoCancelamento;
        private string _usuario;
        private string _cei;
        private string _art;
        private Nullable<int> _localTributacao;
        private Nullable<int> _regimeEspecialTributacao;
        private string _cnae;
        private Nullable<int> _idPessoaIntermediaria;
        
        #endregion
        
        #region Factory Method
        
        /// <summary>
        /// Create a new RPS object.
        /// </summary>
        public static RPS CreateRPS(int idRPS, int idPessoaEmitente, int idPessoaDestinatario, global::System.DateTime dataEmissao, int idNaturezaOperacaoRPS, int idStatusRPS, decimal valorServico, bool cancelada) {
            RPS rPS = new RPS();
            rPS.idRPS = idRPS;
            rPS.idPessoaEmitente = idPessoaEmitente;
            rPS.idPessoaDestinatario = idPessoaDestinatario;
            rPS.dataEmissao = dataEmissao;
            rPS.idNaturezaOperacaoRPS = idNaturezaOperacaoRPS;
            rPS.idStatusRPS = idStatusRPS;
            rPS.valorServico = valorServico;
            rPS.cancelada = cancelada;
            return rPS;
        }
        
        #endregion
        
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for idRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int idRPS {
            get {
                return _idRPS;
            }
            set {
                if (_idRPS != value) {
                    ReportPropertyChanging("idRPS");
                    _idRPS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRPS");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string id {
            get {
                return _id;
            }
            set {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id");
            }
        }
        
        /// <summary>
        /// There are no comments for serie in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> serie {
            get {
                return _serie;
            }
            set {
                ReportPropertyChanging("serie");
                _serie = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serie");
            }
        }
        
        /// <summary>
        /// There are no comments for numero in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> numero {
            get {
                return _numero;
            }
            set {
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero");
            }
        }
        
        /// <summary>
        /// There are no comments for idPessoaEmitente in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int idPessoaEmitente {
            get {
                return _idPessoaEmitente;
            }
            set {
                ReportPropertyChanging("idPessoaEmitente");
                _idPessoaEmitente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaEmitente");
            }
        }
        
        /// <summary>
        /// There are no comments for idPessoaDestinatario in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int idPessoaDestinatario {
            get {
                return _idPessoaDestinatario;
            }
            set {
                ReportPropertyChanging("idPessoaDestinatario");
                _idPessoaDestinatario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaDestinatario");
            }
        }
        
        /// <summary>
        /// There are no comments for dataEmissao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataEmissao {
            get {
                return _dataEmissao;
            }
            set {
                ReportPropertyChanging("dataEmissao");
                _dataEmissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEmissao");
            }
        }
        
        /// <summary>
        /// There are no comments for idNaturezaOperacaoRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int idNaturezaOperacaoRPS {
            get {
                return _idNaturezaOperacaoRPS;
            }
            set {
                ReportPropertyChanging("idNaturezaOperacaoRPS");
                _idNaturezaOperacaoRPS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOperacaoRPS");
            }
        }
        
        /// <summary>
        /// There are no comments for idStatusRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int idStatusRPS {
            get {
                return _idStatusRPS;
            }
            set {
                ReportPropertyChanging("idStatusRPS");
                _idStatusRPS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusRPS");
            }
        }
        
        /// <summary>
        /// There are no comments for codigoServico in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoServico {
            get {
                return _codigoServico;
            }
            set {
                ReportPropertyChanging("codigoServico");
                _codigoServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoServico");
            }
        }
        
        /// <summary>
        /// There are no comments for codigoServicoTributado in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoServicoTributado {
            get {
                return _codigoServicoTributado;
            }
            set {
                ReportPropertyChanging("codigoServicoTributado");
                _codigoServicoTributado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoServicoTributado");
            }
        }
        
        /// <summary>
        /// There are no comments for descriminacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string descriminacao {
            get {
                return _descriminacao;
            }
            set {
                ReportPropertyChanging("descriminacao");
                _descriminacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descriminacao");
            }
        }
        
        /// <summary>
        /// There are no comments for valorServico in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal valorServico {
            get {
                return _valorServico;
            }
            set {
                ReportPropertyChanging("valorServico");
                _valorServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorServico");
            }
        }
        
        /// <summary>
        /// There are no comments for valorINSS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorINSS {
            get {
                return _valorINSS;
            }
            set {
                ReportPropertyChanging("valorINSS");
                _valorINSS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorINSS");
            }
        }
        
        /// <summary>
        /// There are no comments for retidoINSS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> retidoINSS {
            get {
                return _retidoINSS;
            }
            set {
                ReportPropertyChanging("retidoINSS");
                _retidoINSS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("retidoINSS");
            }
        }
        
        /// <summary>
        /// There are no comments for valorDeducoes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorDeducoes {
            get {
                return _valorDeducoes;
            }
            set {
                ReportPropertyChanging("valorDeducoes");
                _valorDeducoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorDeducoes");
            }
        }
        
        /// <summary>
        /// There are no comments for valorPIS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorPIS {
            get {
                return _valorPIS;
            }
            set {
                ReportPropertyChanging("valorPIS");
                _valorPIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPIS");
            }
        }
        
        /// <summary>
        /// There are no comments for valorCOFINS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorCOFINS {
            get {
                return _valorCOFINS;
            }
            set {
                ReportPropertyChanging("valorCOFINS");
                _valorCOFINS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCOFINS");
            }
        }
        
        /// <summary>
        /// There are no comments for valorIR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorIR {
            get {
                return _valorIR;
            }
            set {
                ReportPropertyChanging("valorIR");
                _valorIR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorIR");
            }
        }
        
        /// <summary>
        /// There are no comments for valorCSLL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorCSLL {
            get {
                return _valorCSLL;
            }
            set {
                ReportPropertyChanging("valorCSLL");
                _valorCSLL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCSLL");
            }
        }
        
        /// <summary>
        /// There are no comments for baseCalculo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> baseCalculo {
            get {
                return _baseCalculo;
            }
            set {
                ReportPropertyChanging("baseCalculo");
                _baseCalculo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("baseCalculo");
            }
        }
        
        /// <summary>
        /// There are no comments for aliquota in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquota {
            get {
                return _aliquota;
            }
            set {
                ReportPropertyChanging("aliquota");
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
            }
        }
        
        /// <summary>
        /// There are no comments for valorISSQN in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorISSQN {
            get {
                return _valorISSQN;
            }
            set {
                ReportPropertyChanging("valorISSQN");
                _valorISSQN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorISSQN");
            }
        }
        
        /// <summary>
        /// There are no comments for valorLiguido in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorLiguido {
            get {
                return _valorLiguido;
            }
            set {
                ReportPropertyChanging("valorLiguido");
                _valorLiguido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorLiguido");
            }
        }
        
        /// <summary>
        /// There are no comments for outrasRetencoes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> outrasRetencoes {
            get {
                return _outrasRetencoes;
            }
            set {
                ReportPropertyChanging("outrasRetencoes");
                _outrasRetencoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outrasRetencoes");
            }
        }
        
        /// <summary>
        /// There are no comments for valorCredito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorCredito {
            get {
                return _valorCredito;
            }
            set {
                ReportPropertyChanging("valorCredito");
                _valorCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCredito");
            }
        }
        
        /// <summary>
        /// There are no comments for valorISSRetido in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorISSRetido {
            get {
                return _valorISSRetido;
            }
            set {
                ReportPropertyChanging("valorISSRetido");
                _valorISSRetido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorISSRetido");
            }
        }
        
        /// <summary>
        /// There are no comments for issRetido in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> issRetido {
            get {
                return _issRetido;
            }
            set {
                ReportPropertyChanging("issRetido");
                _issRetido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("issRetido");
            }
        }
        
        /// <summary>
        /// There are no comments for descontoIncondicionado in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> descontoIncondicionado {
            get {
                return _descontoIncondicionado;
            }
            set {
                ReportPropertyChanging("descontoIncondicionado");
                _descontoIncondicionado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoIncondicionado");
            }
        }
        
        /// <summary>
        /// There are no comments for descontoCondicionado in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> descontoCondicionado {
            get {
                return _descontoCondicionado;
            }
            set {
                ReportPropertyChanging("descontoCondicionado");
                _descontoCondicionado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoCondicionado");
            }
        }
        
        /// <summary>
        /// There are no comments for xmlRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string xmlRPS {
            get {
                return _xmlRPS;
            }
            set {
                ReportPropertyChanging("xmlRPS");
                _xmlRPS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlRPS");
            }
        }
        
        /// <summary>
        /// There are no comments for codigoMunicipio in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string codigoMunicipio {
            get {
                return _codigoMunicipio;
            }
            set {
                ReportPropertyChanging("codigoMunicipio");
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        
        /// <summary>
        /// There are no comments for idTransmiteRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> idTransmiteRPS {
            get {
                return _idTransmiteRPS;
            }
            set {
                ReportPropertyChanging("idTransmiteRPS");
                _idTransmiteRPS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransmiteRPS");
            }
        }
        
        /// <summary>
        /// There are no comments for idOperador in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> idOperador {
            get {
                return _idOperador;
            }
            set {
                ReportPropertyChanging("idOperador");
                _idOperador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
            }
        }
        
        /// <summary>
        /// There are no comments for observacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string observacao {
            get {
                return _observacao;
            }
            set {
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        
        /// <summary>
        /// There are no comments for idu in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string idu {
            get {
                return _idu;
            }
            set {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        
        /// <summary>
        /// There are no comments for tipo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> tipo {
            get {
                return _tipo;
            }
            set {
                ReportPropertyChanging("tipo");
                _tipo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipo");
            }
        }
        
        /// <summary>
        /// There are no comments for tipoAmbiente in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> tipoAmbiente {
            get {
                return _tipoAmbiente;
            }
            set {
                ReportPropertyChanging("tipoAmbiente");
                _tipoAmbiente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAmbiente");
            }
        }
        
        /// <summary>
        /// There are no comments for codigoVerificacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string codigoVerificacao {
            get {
                return _codigoVerificacao;
            }
            set {
                ReportPropertyChanging("codigoVerificacao");
                _codigoVerificacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoVerificacao");
            }
        }
        
        /// <summary>
        /// There are no comments for idNFSe in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string idNFSe {
            get {
                return _idNFSe;
            }
            set {
                ReportPropertyChanging("idNFSe");
                _idNFSe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idNFSe");
            }
        }
        
        /// <summary>
        /// There are no comments for numeroNFSe in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string numeroNFSe {
            get {
                return _numeroNFSe;
            }
            set {
                ReportPropertyChanging("numeroNFSe");
                _numeroNFSe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroNFSe");
            }
        }
        
        /// <summary>
        /// There are no comments for outrasInformacoes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string outrasInformacoes {
            get {
                return _outrasInformacoes;
            }
            set {
                ReportPropertyChanging("outrasInformacoes");
                _outrasInformacoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("outrasInformacoes");
            }
        }
        
        /// <summary>
        /// There are no comments for xmlNFSe in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string xmlNFSe {
            get {
                return _xmlNFSe;
            }
            set {
                ReportPropertyChanging("xmlNFSe");
                _xmlNFSe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlNFSe");
            }
        }
        
        /// <summary>
        /// There are no comments for rascunho in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> rascunho {
            get {
                return _rascunho;
            }
            set {
                ReportPropertyChanging("rascunho");
                _rascunho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rascunho");
            }
        }
        
        /// <summary>
        /// There are no comments for competencia in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> competencia {
            get {
                return _competencia;
            }
            set {
                ReportPropertyChanging("competencia");
                _competencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("competencia");
            }
        }
        
        /// <summary>
        /// There are no comments for naturezaOperacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> naturezaOperacao {
            get {
                return _naturezaOperacao;
            }
            set {
                ReportPropertyChanging("naturezaOperacao");
                _naturezaOperacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naturezaOperacao");
            }
        }
        
        /// <summary>
        /// There are no comments for cancelada in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool cancelada {
            get {
                return _cancelada;
            }
            set {
                ReportPropertyChanging("cancelada");
                _cancelada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelada");
            }
        }
        
        /// <summary>
        /// There are no comments for motivoCancelamento in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string motivoCancelamento {
            get {
                return _motivoCancelamento;
            }
            set {
                ReportPropertyChanging("motivoCancelamento");
                _motivoCancelamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoCancelamento");
            }
        }
        
        /// <summary>
        /// There are no comments for usuario in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string usuario {
            get {
                return _usuario;
            }
            set {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        
        /// <summary>
        /// There are no comments for cei in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string cei {
            get {
                return _cei;
            }
            set {
                ReportPropertyChanging("cei");
                _cei = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cei");
            }
        }
        
        /// <summary>
        /// There are no comments for art in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string art {
            get {
                return _art;
            }
            set {
                ReportPropertyChanging("art");
                _art = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("art");
            }
        }
        
        /// <summary>
        /// There are no comments for localTributacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> localTributacao {
            get {
                return _localTributacao;
            }
            set {
                ReportPropertyChanging("localTributacao");
                _localTributacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("localTributacao");
            }
        }
        
        /// <summary>
        /// There are no comments for regimeEspecialTributacao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> regimeEspecialTributacao {
            get {
                return _regimeEspecialTributacao;
            }
            set {
                ReportPropertyChanging("regimeEspecialTributacao");
                _regimeEspecialTributacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("regimeEspecialTributacao");
            }
        }
        
        /// <summary>
        /// There are no comments for cnae in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string cnae {
            get {
                return _cnae;
            }
            set {
                ReportPropertyChanging("cnae");
                _cnae = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnae");
            }
        }
        
        /// <summary>
        /// There are no comments for idPessoaIntermediaria in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> idPessoaIntermediaria {
            get {
                return _idPessoaIntermediaria;
            }
            set {
                ReportPropertyChanging("idPessoaIntermediaria");
                _idPessoaIntermediaria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaIntermediaria");
            }
        }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Municipios in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Municipios", "Municipios")]
        public Municipios Municipios {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_RPS_Municipios", "Municipios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_RPS_Municipios", "Municipios").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for MunicipiosReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> MunicipiosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_RPS_Municipios", "Municipios");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_RPS_Municipios", "Municipios", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NaturezaOperacaoRPS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_NaturezaOperacaoRPS", "NaturezaOperacaoRPS")]
        public NaturezaOperacaoRPS NaturezaOperacaoRPS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoRPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "NaturezaOperacaoRPS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoRPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "NaturezaOperacaoRPS").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for NaturezaOperacaoRPSReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NaturezaOperacaoRPS> NaturezaOperacaoRPSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoRPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "NaturezaOperacaoRPS");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoRPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "NaturezaOperacaoRPS", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ServicosISSQN in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_ServicosISSQN", "ServicosISSQN")]
        public ServicosISSQN ServicosISSQN {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN", "ServicosISSQN").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN", "ServicosISSQN").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ServicosISSQNReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ServicosISSQN> ServicosISSQNReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN", "ServicosISSQN");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN", "ServicosISSQN", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ServicosISSQN1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_ServicosISSQN1", "ServicosISSQN")]
        public ServicosISSQN ServicosISSQN1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN1", "ServicosISSQN").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN1", "ServicosISSQN").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ServicosISSQN1Reference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ServicosISSQN> ServicosISSQN1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN1", "ServicosISSQN");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServicosISSQN>("DadosModel.FK_RPS_ServicosISSQN1", "ServicosISSQN", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for StatusRPS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_StatusRPS", "StatusRPS")]
        public StatusRPS StatusRPS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusRPS>("DadosModel.FK_RPS_StatusRPS", "StatusRPS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusRPS>("DadosModel.FK_RPS_StatusRPS", "StatusRPS").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for StatusRPSReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StatusRPS> StatusRPSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusRPS>("DadosModel.FK_RPS_StatusRPS", "StatusRPS");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusRPS>("DadosModel.FK_RPS_StatusRPS", "StatusRPS", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TransmiteRPS in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteRPS_RPS", "TransmiteRPS")]
        public EntityCollection<TransmiteRPS> TransmiteRPS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransmiteRPS>("DadosModel.FK_TransmiteRPS_RPS", "TransmiteRPS");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransmiteRPS>("DadosModel.FK_TransmiteRPS_RPS", "TransmiteRPS", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PessoaReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa", "Pessoa");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa1", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa1", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa1Reference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa1", "Pessoa");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa1", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa2 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa3", "Pessoa")]
        public Pessoa Pessoa2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa3", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa3", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa2Reference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa3", "Pessoa");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa3", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa21 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa2", "Pessoa")]
        public Pessoa Pessoa21 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa2", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa2", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa21Reference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa21Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa2", "Pessoa");
            }
            set {
                if (value != null) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_RPS_Pessoa2", "Pessoa", value);
                }
            }
        }
        
        #endregion
        
        #region Metadata
        
        /// <summary>
        /// Metadata class for entity 'RPS'
        /// </summary>
        internal sealed class RPSMetadata {
            
            private RPSMetadata() {
            }
            
            public Nullable<decimal> aliquota { get; set; }
            
            public Nullable<decimal> baseCalculo { get; set; }
            
            public string codigoMunicipio { get; set; }
            
            public Nullable<int> codigoServico { get; set; }
            
            public Nullable<int> codigoServicoTributado { get; set; }
            
            public global::System.DateTime dataEmissao { get; set; }
            
            public Nullable<decimal> descontoCondicionado { get; set; }
            
            public Nullable<decimal> descontoIncondicionado { get; set; }
            
            public string descriminacao { get; set; }
            
            public string id { get; set; }
            
            public int idNaturezaOperacaoRPS { get; set; }
            
            public Nullable<int> idOperador { get; set; }
            
            public int idPessoaDestinatario { get; set; }
            
            public int idPessoaEmitente { get; set; }
            
            public int idRPS { get; set; }
            
            public int idStatusRPS { get; set; }
            
            public Nullable<int> idTransmiteRPS { get; set; }
            
            public string idu { get; set; }
            
            public Nullable<decimal> issRetido { get; set; }
            
            public Municipios Municipios { get; set; }
            
            [Include]
            public NaturezaOperacaoRPS NaturezaOperacaoRPS { get; set; }
            
            public Nullable<int> numero { get; set; }
            
            public string observacao { get; set; }
            
            public Nullable<decimal> outrasRetencoes { get; set; }
            
            [Include]
            public Pessoa Pessoa { get; set; }
            
            [Include]
            public Pessoa Pessoa1 { get; set; }
            
            [Include]
            public Pessoa Pessoa2 { get; set; }
            
            [Include]
            public Pessoa Pessoa21 { get; set; }
            
            public Nullable<decimal> retidoINSS { get; set; }
            
            public Nullable<int> serie { get; set; }
            
            [Include]
            public ServicosISSQN ServicosISSQN { get; set; }
            
            [Include]
            public ServicosISSQN ServicosISSQN1 { get; set; }
            
            [Include]
            public EntityCollection<StatusRPS> StatusRPS { get; set; }
            
            [Include]
            public EntityCollection<TransmiteRPS> TransmiteRPS { get; set; }
            
            public Nullable<decimal> valorCOFINS { get; set; }
            
            public Nullable<decimal> valorCredito { get; set; }
            
            public Nullable<decimal> valorCSLL { get; set; }
            
            public Nullable<decimal> valorDeducoes { get; set; }
            
            public Nullable<decimal> valorINSS { get; set; }
            
            public Nullable<decimal> valorIR { get; set; }
            
            public Nullable<decimal> valorISSQN { get; set; }
            
            public Nullable<decimal> valorISSRetido { get; set; }
            
            public Nullable<decimal> valorLiguido { get; set; }
            
            public Nullable<decimal> valorPIS { get; set; }
            
            public decimal valorServico { get; set; }
            
            public string xmlRPS { get; set; }
        }
        
        #endregion
    }
    #endregion
}
