#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(NFE.NFEMetadata))]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="NFE")]
    public partial class NFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new NFE object.
        /// </summary>
        /// <param name="idNFE">Initial value of the idNFE property.</param>
        /// <param name="modelo">Initial value of the modelo property.</param>
        /// <param name="serie">Initial value of the serie property.</param>
        /// <param name="numero">Initial value of the numero property.</param>
        /// <param name="dataEmissao">Initial value of the dataEmissao property.</param>
        /// <param name="idStatusNFE">Initial value of the idStatusNFE property.</param>
        /// <param name="cobrancaValorOriginal">Initial value of the cobrancaValorOriginal property.</param>
        /// <param name="cobrancaValorDesconto">Initial value of the cobrancaValorDesconto property.</param>
        /// <param name="cobrancaValorLiquido">Initial value of the cobrancaValorLiquido property.</param>
        /// <param name="totalBaseCalculo">Initial value of the totalBaseCalculo property.</param>
        /// <param name="totalBaseCalculoST">Initial value of the totalBaseCalculoST property.</param>
        /// <param name="totalICMS">Initial value of the totalICMS property.</param>
        /// <param name="totalICMSST">Initial value of the totalICMSST property.</param>
        /// <param name="totalProdutosServicos">Initial value of the totalProdutosServicos property.</param>
        /// <param name="totalFrete">Initial value of the totalFrete property.</param>
        /// <param name="totalSeguro">Initial value of the totalSeguro property.</param>
        /// <param name="totalDesconto">Initial value of the totalDesconto property.</param>
        /// <param name="totalII">Initial value of the totalII property.</param>
        /// <param name="totalIPI">Initial value of the totalIPI property.</param>
        /// <param name="totalPIS">Initial value of the totalPIS property.</param>
        /// <param name="totalCOFINS">Initial value of the totalCOFINS property.</param>
        /// <param name="totalOutrasDespesas">Initial value of the totalOutrasDespesas property.</param>
        /// <param name="totalNota">Initial value of the totalNota property.</param>
        /// <param name="totalISSQN">Initial value of the totalISSQN property.</param>
        /// <param name="totalBaseCalculoISSQN">Initial value of the totalBaseCalculoISSQN property.</param>
        /// <param name="totalPISISSQN">Initial value of the totalPISISSQN property.</param>
        /// <param name="totalCOFINSISSQN">Initial value of the totalCOFINSISSQN property.</param>
        /// <param name="totalRetidoPIS">Initial value of the totalRetidoPIS property.</param>
        /// <param name="totalRetidoCOFINS">Initial value of the totalRetidoCOFINS property.</param>
        /// <param name="totalBaseCalculoIRRF">Initial value of the totalBaseCalculoIRRF property.</param>
        /// <param name="totalRetidoIRRF">Initial value of the totalRetidoIRRF property.</param>
        /// <param name="baseCaculoRetidoPrevidencia">Initial value of the baseCaculoRetidoPrevidencia property.</param>
        /// <param name="totalRetidoPrevidencia">Initial value of the totalRetidoPrevidencia property.</param>
        /// <param name="totalRetidoCSLL">Initial value of the totalRetidoCSLL property.</param>
        /// <param name="totalISSQNNaoICMS">Initial value of the totalISSQNNaoICMS property.</param>
        /// <param name="totalBaeCalculoPrevidencia">Initial value of the totalBaeCalculoPrevidencia property.</param>
        /// <param name="codigoUF">Initial value of the codigoUF property.</param>
        /// <param name="codigoMunicipio">Initial value of the codigoMunicipio property.</param>
        /// <param name="totalBaseCalculoPrevidencia">Initial value of the totalBaseCalculoPrevidencia property.</param>
        /// <param name="tipoAmbiente">Initial value of the tipoAmbiente property.</param>
        /// <param name="totalManual">Initial value of the totalManual property.</param>
        /// <param name="danfeImpresso">Initial value of the danfeImpresso property.</param>
        /// <param name="importada">Initial value of the importada property.</param>
        /// <param name="finalizada">Initial value of the finalizada property.</param>
        /// <param name="duplicada">Initial value of the duplicada property.</param>
        /// <param name="naoFinalizar">Initial value of the naoFinalizar property.</param>
        /// <param name="interageEstoqueReservado">Initial value of the interageEstoqueReservado property.</param>
        /// <param name="exibeMultiTransf">Initial value of the exibeMultiTransf property.</param>
        /// <param name="fiscal">Initial value of the fiscal property.</param>
        /// <param name="totalICMSDesonerado">Initial value of the totalICMSDesonerado property.</param>
        /// <param name="custosValores">Initial value of the custosValores property.</param>
        /// <param name="naoContabilizar">Initial value of the naoContabilizar property.</param>
        /// <param name="semIEST">Initial value of the semIEST property.</param>
        public static NFE CreateNFE(global::System.Int32 idNFE, global::System.String modelo, global::System.Int32 serie, global::System.Int32 numero, global::System.DateTime dataEmissao, global::System.Int32 idStatusNFE, global::System.Decimal cobrancaValorOriginal, global::System.Decimal cobrancaValorDesconto, global::System.Decimal cobrancaValorLiquido, global::System.Decimal totalBaseCalculo, global::System.Decimal totalBaseCalculoST, global::System.Decimal totalICMS, global::System.Decimal totalICMSST, global::System.Decimal totalProdutosServicos, global::System.Decimal totalFrete, global::System.Decimal totalSeguro, global::System.Decimal totalDesconto, global::System.Decimal totalII, global::System.Decimal totalIPI, global::System.Decimal totalPIS, global::System.Decimal totalCOFINS, global::System.Decimal totalOutrasDespesas, global::System.Decimal totalNota, global::System.Decimal totalISSQN, global::System.Decimal totalBaseCalculoISSQN, global::System.Decimal totalPISISSQN, global::System.Decimal totalCOFINSISSQN, global::System.Decimal totalRetidoPIS, global::System.Decimal totalRetidoCOFINS, global::System.Decimal totalBaseCalculoIRRF, global::System.Decimal totalRetidoIRRF, global::System.Decimal baseCaculoRetidoPrevidencia, global::System.Decimal totalRetidoPrevidencia, global::System.Decimal totalRetidoCSLL, global::System.Decimal totalISSQNNaoICMS, global::System.Decimal totalBaeCalculoPrevidencia, global::System.String codigoUF, global::System.String codigoMunicipio, global::System.Decimal totalBaseCalculoPrevidencia, global::System.Int32 tipoAmbiente, global::System.Boolean totalManual, global::System.Boolean danfeImpresso, global::System.Boolean importada, global::System.Boolean finalizada, global::System.Boolean duplicada, global::System.Boolean naoFinalizar, global::System.Boolean interageEstoqueReservado, global::System.Boolean exibeMultiTransf, global::System.Boolean fiscal, global::System.Decimal totalICMSDesonerado, global::System.Boolean custosValores, global::System.Boolean naoContabilizar, global::System.Boolean semIEST)
        {
            NFE nFE = new NFE();
            nFE.idNFE = idNFE;
            nFE.modelo = modelo;
            nFE.serie = serie;
            nFE.numero = numero;
            nFE.dataEmissao = dataEmissao;
            nFE.idStatusNFE = idStatusNFE;
            nFE.cobrancaValorOriginal = cobrancaValorOriginal;
            nFE.cobrancaValorDesconto = cobrancaValorDesconto;
            nFE.cobrancaValorLiquido = cobrancaValorLiquido;
            nFE.totalBaseCalculo = totalBaseCalculo;
            nFE.totalBaseCalculoST = totalBaseCalculoST;
            nFE.totalICMS = totalICMS;
            nFE.totalICMSST = totalICMSST;
            nFE.totalProdutosServicos = totalProdutosServicos;
            nFE.totalFrete = totalFrete;
            nFE.totalSeguro = totalSeguro;
            nFE.totalDesconto = totalDesconto;
            nFE.totalII = totalII;
            nFE.totalIPI = totalIPI;
            nFE.totalPIS = totalPIS;
            nFE.totalCOFINS = totalCOFINS;
            nFE.totalOutrasDespesas = totalOutrasDespesas;
            nFE.totalNota = totalNota;
            nFE.totalISSQN = totalISSQN;
            nFE.totalBaseCalculoISSQN = totalBaseCalculoISSQN;
            nFE.totalPISISSQN = totalPISISSQN;
            nFE.totalCOFINSISSQN = totalCOFINSISSQN;
            nFE.totalRetidoPIS = totalRetidoPIS;
            nFE.totalRetidoCOFINS = totalRetidoCOFINS;
            nFE.totalBaseCalculoIRRF = totalBaseCalculoIRRF;
            nFE.totalRetidoIRRF = totalRetidoIRRF;
            nFE.baseCaculoRetidoPrevidencia = baseCaculoRetidoPrevidencia;
            nFE.totalRetidoPrevidencia = totalRetidoPrevidencia;
            nFE.totalRetidoCSLL = totalRetidoCSLL;
            nFE.totalISSQNNaoICMS = totalISSQNNaoICMS;
            nFE.totalBaeCalculoPrevidencia = totalBaeCalculoPrevidencia;
            nFE.codigoUF = codigoUF;
            nFE.codigoMunicipio = codigoMunicipio;
            nFE.totalBaseCalculoPrevidencia = totalBaseCalculoPrevidencia;
            nFE.tipoAmbiente = tipoAmbiente;
            nFE.totalManual = totalManual;
            nFE.danfeImpresso = danfeImpresso;
            nFE.importada = importada;
            nFE.finalizada = finalizada;
            nFE.duplicada = duplicada;
            nFE.naoFinalizar = naoFinalizar;
            nFE.interageEstoqueReservado = interageEstoqueReservado;
            nFE.exibeMultiTransf = exibeMultiTransf;
            nFE.fiscal = fiscal;
            nFE.totalICMSDesonerado = totalICMSDesonerado;
            nFE.custosValores = custosValores;
            nFE.naoContabilizar = naoContabilizar;
            nFE.semIEST = semIEST;
            return nFE;
        }

        #endregion

        /// <summary>
        /// Metadata class for the NFE entity.
        /// </summary>
        internal sealed class NFEMetadata
        {
            
            /// <summary>
            /// Privatized constructor to prevent instantiation.
            /// </summary>
            private NFEMetadata()
            {
            }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<DuplicatasNFE> DuplicatasNFE { get; set; }
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public FormaEmissaoNFE FormaEmissaoNFE { get; set; }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa { get; set; }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ArquivosXML> ArquivosXML { get; set; }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<PagamentosNFCe> PagamentosNFCe { get; set; }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ItensNFE> ItensNFE { get; set; }
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public NaturezaOperacaoNFE NaturezaOperacaoNFE { get; set; }

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public Pessoa Pessoa { get; set; }                                    

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public Pessoa Pessoa1 { get; set; }                                    

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public Pessoa Pessoa2 { get; set; }                                    
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public StatusNFE StatusNFE { get; set; }                    
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public TipoDocumentoNFE TipoDocumentoNFE { get; set; }                    
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public TipoPagamentoNFE TipoPagamentoNFE { get; set; }                    
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<TransmiteNFE> TransmiteNFE { get; set; }                    
    
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<VolumesNFE> VolumesNFE { get; set; }            

            [global::System.ServiceModel.DomainServices.Server.Include()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ArquivosNFE> ArquivosNFE { get; set; }
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                if (_idNFE != value)
                {
                    ReportPropertyChanging("idNFE");
                    _idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idNFE");
                }
            }
        }
        private global::System.Int32 _idNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String modelo
        {
            get
            {
                return _modelo;
            }
            set
            {
                ReportPropertyChanging("modelo");
                _modelo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("modelo");
            }
        }
        private global::System.String _modelo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 serie
        {
            get
            {
                return _serie;
            }
            set
            {
                ReportPropertyChanging("serie");
                _serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serie");
            }
        }
        private global::System.Int32 _serie;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 numero
        {
            get
            {
                return _numero;
            }
            set
            {
                ReportPropertyChanging("numero");
                _numero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero");
            }
        }
        private global::System.Int32 _numero;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataEmissao
        {
            get
            {
                return _dataEmissao;
            }
            set
            {
                ReportPropertyChanging("dataEmissao");
                _dataEmissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEmissao");
            }
        }
        private global::System.DateTime _dataEmissao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idNaturezaOperacao
        {
            get
            {
                return _idNaturezaOperacao;
            }
            set
            {
                ReportPropertyChanging("idNaturezaOperacao");
                _idNaturezaOperacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOperacao");
            }
        }
        private global::System.Nullable<global::System.Int32> _idNaturezaOperacao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataHora
        {
            get
            {
                return _dataHora;
            }
            set
            {
                ReportPropertyChanging("dataHora");
                _dataHora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataHora");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataHora;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                ReportPropertyChanging("chaveAcesso");
                _chaveAcesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveAcesso");
            }
        }
        private global::System.String _chaveAcesso;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String versaoXML
        {
            get
            {
                return _versaoXML;
            }
            set
            {
                ReportPropertyChanging("versaoXML");
                _versaoXML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoXML");
            }
        }
        private global::System.String _versaoXML;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String informacoesFisco
        {
            get
            {
                return _informacoesFisco;
            }
            set
            {
                ReportPropertyChanging("informacoesFisco");
                _informacoesFisco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("informacoesFisco");
            }
        }
        private global::System.String _informacoesFisco;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String informacoesContribuinte
        {
            get
            {
                return _informacoesContribuinte;
            }
            set
            {
                ReportPropertyChanging("informacoesContribuinte");
                _informacoesContribuinte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("informacoesContribuinte");
            }
        }
        private global::System.String _informacoesContribuinte;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idFinalidadeNotaNFE
        {
            get
            {
                return _idFinalidadeNotaNFE;
            }
            set
            {
                ReportPropertyChanging("idFinalidadeNotaNFE");
                _idFinalidadeNotaNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFinalidadeNotaNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idFinalidadeNotaNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoDANFE
        {
            get
            {
                return _idTipoDANFE;
            }
            set
            {
                ReportPropertyChanging("idTipoDANFE");
                _idTipoDANFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDANFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoDANFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoDocumentoNFE
        {
            get
            {
                return _idTipoDocumentoNFE;
            }
            set
            {
                ReportPropertyChanging("idTipoDocumentoNFE");
                _idTipoDocumentoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDocumentoNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoDocumentoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idFormaEmissaoNFE
        {
            get
            {
                return _idFormaEmissaoNFE;
            }
            set
            {
                ReportPropertyChanging("idFormaEmissaoNFE");
                _idFormaEmissaoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaEmissaoNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idFormaEmissaoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoPagamentoNFE
        {
            get
            {
                return _idTipoPagamentoNFE;
            }
            set
            {
                ReportPropertyChanging("idTipoPagamentoNFE");
                _idTipoPagamentoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoPagamentoNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoPagamentoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataCancelamento
        {
            get
            {
                return _dataCancelamento;
            }
            set
            {
                ReportPropertyChanging("dataCancelamento");
                _dataCancelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCancelamento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataCancelamento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String motivoCancelamento
        {
            get
            {
                return _motivoCancelamento;
            }
            set
            {
                ReportPropertyChanging("motivoCancelamento");
                _motivoCancelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoCancelamento");
            }
        }
        private global::System.String _motivoCancelamento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idStatusNFE
        {
            get
            {
                return _idStatusNFE;
            }
            set
            {
                ReportPropertyChanging("idStatusNFE");
                _idStatusNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusNFE");
            }
        }
        private global::System.Int32 _idStatusNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPessoaEmitente
        {
            get
            {
                return _idPessoaEmitente;
            }
            set
            {
                ReportPropertyChanging("idPessoaEmitente");
                _idPessoaEmitente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaEmitente");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPessoaEmitente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPessoaDestinatario
        {
            get
            {
                return _idPessoaDestinatario;
            }
            set
            {
                ReportPropertyChanging("idPessoaDestinatario");
                _idPessoaDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaDestinatario");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPessoaDestinatario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPessoaTransportadora
        {
            get
            {
                return _idPessoaTransportadora;
            }
            set
            {
                ReportPropertyChanging("idPessoaTransportadora");
                _idPessoaTransportadora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaTransportadora");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPessoaTransportadora;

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
                ReportPropertyChanging("observacao");
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private global::System.String _observacao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> lote
        {
            get
            {
                return _lote;
            }
            set
            {
                ReportPropertyChanging("lote");
                _lote = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lote");
            }
        }
        private global::System.Nullable<global::System.Int64> _lote;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> codigoNumerico
        {
            get
            {
                return _codigoNumerico;
            }
            set
            {
                ReportPropertyChanging("codigoNumerico");
                _codigoNumerico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoNumerico");
            }
        }
        private global::System.Nullable<global::System.Int32> _codigoNumerico;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> digito
        {
            get
            {
                return _digito;
            }
            set
            {
                ReportPropertyChanging("digito");
                _digito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("digito");
            }
        }
        private global::System.Nullable<global::System.Int32> _digito;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> codigoModalidadeFrete
        {
            get
            {
                return _codigoModalidadeFrete;
            }
            set
            {
                ReportPropertyChanging("codigoModalidadeFrete");
                _codigoModalidadeFrete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoModalidadeFrete");
            }
        }
        private global::System.Nullable<global::System.Int32> _codigoModalidadeFrete;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cobrancaNumero
        {
            get
            {
                return _cobrancaNumero;
            }
            set
            {
                ReportPropertyChanging("cobrancaNumero");
                _cobrancaNumero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cobrancaNumero");
            }
        }
        private global::System.String _cobrancaNumero;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal cobrancaValorOriginal
        {
            get
            {
                return _cobrancaValorOriginal;
            }
            set
            {
                ReportPropertyChanging("cobrancaValorOriginal");
                _cobrancaValorOriginal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cobrancaValorOriginal");
            }
        }
        private global::System.Decimal _cobrancaValorOriginal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal cobrancaValorDesconto
        {
            get
            {
                return _cobrancaValorDesconto;
            }
            set
            {
                ReportPropertyChanging("cobrancaValorDesconto");
                _cobrancaValorDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cobrancaValorDesconto");
            }
        }
        private global::System.Decimal _cobrancaValorDesconto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal cobrancaValorLiquido
        {
            get
            {
                return _cobrancaValorLiquido;
            }
            set
            {
                ReportPropertyChanging("cobrancaValorLiquido");
                _cobrancaValorLiquido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cobrancaValorLiquido");
            }
        }
        private global::System.Decimal _cobrancaValorLiquido;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaseCalculo
        {
            get
            {
                return _totalBaseCalculo;
            }
            set
            {
                ReportPropertyChanging("totalBaseCalculo");
                _totalBaseCalculo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaseCalculo");
            }
        }
        private global::System.Decimal _totalBaseCalculo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaseCalculoST
        {
            get
            {
                return _totalBaseCalculoST;
            }
            set
            {
                ReportPropertyChanging("totalBaseCalculoST");
                _totalBaseCalculoST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaseCalculoST");
            }
        }
        private global::System.Decimal _totalBaseCalculoST;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalICMS
        {
            get
            {
                return _totalICMS;
            }
            set
            {
                ReportPropertyChanging("totalICMS");
                _totalICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalICMS");
            }
        }
        private global::System.Decimal _totalICMS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalICMSST
        {
            get
            {
                return _totalICMSST;
            }
            set
            {
                ReportPropertyChanging("totalICMSST");
                _totalICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalICMSST");
            }
        }
        private global::System.Decimal _totalICMSST;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalProdutosServicos
        {
            get
            {
                return _totalProdutosServicos;
            }
            set
            {
                ReportPropertyChanging("totalProdutosServicos");
                _totalProdutosServicos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalProdutosServicos");
            }
        }
        private global::System.Decimal _totalProdutosServicos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalFrete
        {
            get
            {
                return _totalFrete;
            }
            set
            {
                ReportPropertyChanging("totalFrete");
                _totalFrete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalFrete");
            }
        }
        private global::System.Decimal _totalFrete;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalSeguro
        {
            get
            {
                return _totalSeguro;
            }
            set
            {
                ReportPropertyChanging("totalSeguro");
                _totalSeguro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalSeguro");
            }
        }
        private global::System.Decimal _totalSeguro;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalDesconto
        {
            get
            {
                return _totalDesconto;
            }
            set
            {
                ReportPropertyChanging("totalDesconto");
                _totalDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDesconto");
            }
        }
        private global::System.Decimal _totalDesconto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalII
        {
            get
            {
                return _totalII;
            }
            set
            {
                ReportPropertyChanging("totalII");
                _totalII = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalII");
            }
        }
        private global::System.Decimal _totalII;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalIPI
        {
            get
            {
                return _totalIPI;
            }
            set
            {
                ReportPropertyChanging("totalIPI");
                _totalIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalIPI");
            }
        }
        private global::System.Decimal _totalIPI;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalPIS
        {
            get
            {
                return _totalPIS;
            }
            set
            {
                ReportPropertyChanging("totalPIS");
                _totalPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalPIS");
            }
        }
        private global::System.Decimal _totalPIS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalCOFINS
        {
            get
            {
                return _totalCOFINS;
            }
            set
            {
                ReportPropertyChanging("totalCOFINS");
                _totalCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCOFINS");
            }
        }
        private global::System.Decimal _totalCOFINS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalOutrasDespesas
        {
            get
            {
                return _totalOutrasDespesas;
            }
            set
            {
                ReportPropertyChanging("totalOutrasDespesas");
                _totalOutrasDespesas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalOutrasDespesas");
            }
        }
        private global::System.Decimal _totalOutrasDespesas;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalNota
        {
            get
            {
                return _totalNota;
            }
            set
            {
                ReportPropertyChanging("totalNota");
                _totalNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalNota");
            }
        }
        private global::System.Decimal _totalNota;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalISSQN
        {
            get
            {
                return _totalISSQN;
            }
            set
            {
                ReportPropertyChanging("totalISSQN");
                _totalISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalISSQN");
            }
        }
        private global::System.Decimal _totalISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaseCalculoISSQN
        {
            get
            {
                return _totalBaseCalculoISSQN;
            }
            set
            {
                ReportPropertyChanging("totalBaseCalculoISSQN");
                _totalBaseCalculoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaseCalculoISSQN");
            }
        }
        private global::System.Decimal _totalBaseCalculoISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalPISISSQN
        {
            get
            {
                return _totalPISISSQN;
            }
            set
            {
                ReportPropertyChanging("totalPISISSQN");
                _totalPISISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalPISISSQN");
            }
        }
        private global::System.Decimal _totalPISISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalCOFINSISSQN
        {
            get
            {
                return _totalCOFINSISSQN;
            }
            set
            {
                ReportPropertyChanging("totalCOFINSISSQN");
                _totalCOFINSISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCOFINSISSQN");
            }
        }
        private global::System.Decimal _totalCOFINSISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalRetidoPIS
        {
            get
            {
                return _totalRetidoPIS;
            }
            set
            {
                ReportPropertyChanging("totalRetidoPIS");
                _totalRetidoPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetidoPIS");
            }
        }
        private global::System.Decimal _totalRetidoPIS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalRetidoCOFINS
        {
            get
            {
                return _totalRetidoCOFINS;
            }
            set
            {
                ReportPropertyChanging("totalRetidoCOFINS");
                _totalRetidoCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetidoCOFINS");
            }
        }
        private global::System.Decimal _totalRetidoCOFINS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaseCalculoIRRF
        {
            get
            {
                return _totalBaseCalculoIRRF;
            }
            set
            {
                ReportPropertyChanging("totalBaseCalculoIRRF");
                _totalBaseCalculoIRRF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaseCalculoIRRF");
            }
        }
        private global::System.Decimal _totalBaseCalculoIRRF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalRetidoIRRF
        {
            get
            {
                return _totalRetidoIRRF;
            }
            set
            {
                ReportPropertyChanging("totalRetidoIRRF");
                _totalRetidoIRRF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetidoIRRF");
            }
        }
        private global::System.Decimal _totalRetidoIRRF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal baseCaculoRetidoPrevidencia
        {
            get
            {
                return _baseCaculoRetidoPrevidencia;
            }
            set
            {
                ReportPropertyChanging("baseCaculoRetidoPrevidencia");
                _baseCaculoRetidoPrevidencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("baseCaculoRetidoPrevidencia");
            }
        }
        private global::System.Decimal _baseCaculoRetidoPrevidencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalRetidoPrevidencia
        {
            get
            {
                return _totalRetidoPrevidencia;
            }
            set
            {
                ReportPropertyChanging("totalRetidoPrevidencia");
                _totalRetidoPrevidencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetidoPrevidencia");
            }
        }
        private global::System.Decimal _totalRetidoPrevidencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalRetidoCSLL
        {
            get
            {
                return _totalRetidoCSLL;
            }
            set
            {
                ReportPropertyChanging("totalRetidoCSLL");
                _totalRetidoCSLL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetidoCSLL");
            }
        }
        private global::System.Decimal _totalRetidoCSLL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalISSQNNaoICMS
        {
            get
            {
                return _totalISSQNNaoICMS;
            }
            set
            {
                ReportPropertyChanging("totalISSQNNaoICMS");
                _totalISSQNNaoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalISSQNNaoICMS");
            }
        }
        private global::System.Decimal _totalISSQNNaoICMS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaeCalculoPrevidencia
        {
            get
            {
                return _totalBaeCalculoPrevidencia;
            }
            set
            {
                ReportPropertyChanging("totalBaeCalculoPrevidencia");
                _totalBaeCalculoPrevidencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaeCalculoPrevidencia");
            }
        }
        private global::System.Decimal _totalBaeCalculoPrevidencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUF
        {
            get
            {
                return _codigoUF;
            }
            set
            {
                ReportPropertyChanging("codigoUF");
                _codigoUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoMunicipio
        {
            get
            {
                return _codigoMunicipio;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipio");
                _codigoMunicipio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private global::System.String _codigoMunicipio;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalBaseCalculoPrevidencia
        {
            get
            {
                return _totalBaseCalculoPrevidencia;
            }
            set
            {
                ReportPropertyChanging("totalBaseCalculoPrevidencia");
                _totalBaseCalculoPrevidencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalBaseCalculoPrevidencia");
            }
        }
        private global::System.Decimal _totalBaseCalculoPrevidencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tipoAmbiente
        {
            get
            {
                return _tipoAmbiente;
            }
            set
            {
                ReportPropertyChanging("tipoAmbiente");
                _tipoAmbiente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAmbiente");
            }
        }
        private global::System.Int32 _tipoAmbiente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean totalManual
        {
            get
            {
                return _totalManual;
            }
            set
            {
                ReportPropertyChanging("totalManual");
                _totalManual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalManual");
            }
        }
        private global::System.Boolean _totalManual;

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
                ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean danfeImpresso
        {
            get
            {
                return _danfeImpresso;
            }
            set
            {
                ReportPropertyChanging("danfeImpresso");
                _danfeImpresso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("danfeImpresso");
            }
        }
        private global::System.Boolean _danfeImpresso;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String xmlNota
        {
            get
            {
                return _xmlNota;
            }
            set
            {
                ReportPropertyChanging("xmlNota");
                _xmlNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlNota");
            }
        }
        private global::System.String _xmlNota;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String xmlCancelamento
        {
            get
            {
                return _xmlCancelamento;
            }
            set
            {
                ReportPropertyChanging("xmlCancelamento");
                _xmlCancelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlCancelamento");
            }
        }
        private global::System.String _xmlCancelamento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean importada
        {
            get
            {
                return _importada;
            }
            set
            {
                ReportPropertyChanging("importada");
                _importada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importada");
            }
        }
        private global::System.Boolean _importada;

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
                ReportPropertyChanging("finalizada");
                _finalizada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizada");
            }
        }
        private global::System.Boolean _finalizada;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFinalizada
        {
            get
            {
                return _dataFinalizada;
            }
            set
            {
                ReportPropertyChanging("dataFinalizada");
                _dataFinalizada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFinalizada");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataFinalizada;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COO
        {
            get
            {
                return _COO;
            }
            set
            {
                ReportPropertyChanging("COO");
                _COO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO");
            }
        }
        private global::System.Nullable<global::System.Int32> _COO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idOperador
        {
            get
            {
                return _idOperador;
            }
            set
            {
                ReportPropertyChanging("idOperador");
                _idOperador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
            }
        }
        private global::System.Nullable<global::System.Int32> _idOperador;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean duplicada
        {
            get
            {
                return _duplicada;
            }
            set
            {
                ReportPropertyChanging("duplicada");
                _duplicada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("duplicada");
            }
        }
        private global::System.Boolean _duplicada;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoFinalizar
        {
            get
            {
                return _naoFinalizar;
            }
            set
            {
                ReportPropertyChanging("naoFinalizar");
                _naoFinalizar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoFinalizar");
            }
        }
        private global::System.Boolean _naoFinalizar;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricaoNatureza
        {
            get
            {
                return _descricaoNatureza;
            }
            set
            {
                ReportPropertyChanging("descricaoNatureza");
                _descricaoNatureza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoNatureza");
            }
        }
        private global::System.String _descricaoNatureza;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean interageEstoqueReservado
        {
            get
            {
                return _interageEstoqueReservado;
            }
            set
            {
                ReportPropertyChanging("interageEstoqueReservado");
                _interageEstoqueReservado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("interageEstoqueReservado");
            }
        }
        private global::System.Boolean _interageEstoqueReservado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean exibeMultiTransf
        {
            get
            {
                return _exibeMultiTransf;
            }
            set
            {
                ReportPropertyChanging("exibeMultiTransf");
                _exibeMultiTransf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibeMultiTransf");
            }
        }
        private global::System.Boolean _exibeMultiTransf;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                _operador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean fiscal
        {
            get
            {
                return _fiscal;
            }
            set
            {
                ReportPropertyChanging("fiscal");
                _fiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fiscal");
            }
        }
        private global::System.Boolean _fiscal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoNFE
        {
            get
            {
                return _idTipoNFE;
            }
            set
            {
                ReportPropertyChanging("idTipoNFE");
                _idTipoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTipoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nfRef
        {
            get
            {
                return _nfRef;
            }
            set
            {
                ReportPropertyChanging("nfRef");
                _nfRef = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nfRef");
            }
        }
        private global::System.String _nfRef;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> codigoRegimeTributario
        {
            get
            {
                return _codigoRegimeTributario;
            }
            set
            {
                ReportPropertyChanging("codigoRegimeTributario");
                _codigoRegimeTributario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoRegimeTributario");
            }
        }
        private global::System.Nullable<global::System.Int32> _codigoRegimeTributario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String placaVeiculo
        {
            get
            {
                return _placaVeiculo;
            }
            set
            {
                ReportPropertyChanging("placaVeiculo");
                _placaVeiculo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("placaVeiculo");
            }
        }
        private global::System.String _placaVeiculo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ufVeiculo
        {
            get
            {
                return _ufVeiculo;
            }
            set
            {
                ReportPropertyChanging("ufVeiculo");
                _ufVeiculo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufVeiculo");
            }
        }
        private global::System.String _ufVeiculo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDestinoNFE
        {
            get
            {
                return _idDestinoNFE;
            }
            set
            {
                ReportPropertyChanging("idDestinoNFE");
                _idDestinoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDestinoNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idDestinoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idIdentificaPresencialNFE
        {
            get
            {
                return _idIdentificaPresencialNFE;
            }
            set
            {
                ReportPropertyChanging("idIdentificaPresencialNFE");
                _idIdentificaPresencialNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idIdentificaPresencialNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idIdentificaPresencialNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> indFinal
        {
            get
            {
                return _indFinal;
            }
            set
            {
                ReportPropertyChanging("indFinal");
                _indFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indFinal");
            }
        }
        private global::System.Nullable<global::System.Boolean> _indFinal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> indIEDest
        {
            get
            {
                return _indIEDest;
            }
            set
            {
                ReportPropertyChanging("indIEDest");
                _indIEDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indIEDest");
            }
        }
        private global::System.Nullable<global::System.Boolean> _indIEDest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String idEstrangeiro
        {
            get
            {
                return _idEstrangeiro;
            }
            set
            {
                ReportPropertyChanging("idEstrangeiro");
                _idEstrangeiro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idEstrangeiro");
            }
        }
        private global::System.String _idEstrangeiro;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String autXML
        {
            get
            {
                return _autXML;
            }
            set
            {
                ReportPropertyChanging("autXML");
                _autXML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("autXML");
            }
        }
        private global::System.String _autXML;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal totalICMSDesonerado
        {
            get
            {
                return _totalICMSDesonerado;
            }
            set
            {
                ReportPropertyChanging("totalICMSDesonerado");
                _totalICMSDesonerado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalICMSDesonerado");
            }
        }
        private global::System.Decimal _totalICMSDesonerado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataPrestacaoServ
        {
            get
            {
                return _dataPrestacaoServ;
            }
            set
            {
                ReportPropertyChanging("dataPrestacaoServ");
                _dataPrestacaoServ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPrestacaoServ");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataPrestacaoServ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalDeducaoISSQN
        {
            get
            {
                return _totalDeducaoISSQN;
            }
            set
            {
                ReportPropertyChanging("totalDeducaoISSQN");
                _totalDeducaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDeducaoISSQN");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalDeducaoISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalOutroISSQN
        {
            get
            {
                return _totalOutroISSQN;
            }
            set
            {
                ReportPropertyChanging("totalOutroISSQN");
                _totalOutroISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalOutroISSQN");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalOutroISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalDescIncondISSQN
        {
            get
            {
                return _totalDescIncondISSQN;
            }
            set
            {
                ReportPropertyChanging("totalDescIncondISSQN");
                _totalDescIncondISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDescIncondISSQN");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalDescIncondISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalDescCondISSQN
        {
            get
            {
                return _totalDescCondISSQN;
            }
            set
            {
                ReportPropertyChanging("totalDescCondISSQN");
                _totalDescCondISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDescCondISSQN");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalDescCondISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalRetencaoISSQN
        {
            get
            {
                return _totalRetencaoISSQN;
            }
            set
            {
                ReportPropertyChanging("totalRetencaoISSQN");
                _totalRetencaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalRetencaoISSQN");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalRetencaoISSQN;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idRegimeEspecialTributacao
        {
            get
            {
                return _idRegimeEspecialTributacao;
            }
            set
            {
                ReportPropertyChanging("idRegimeEspecialTributacao");
                _idRegimeEspecialTributacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRegimeEspecialTributacao");
            }
        }
        private global::System.Nullable<global::System.Int32> _idRegimeEspecialTributacao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean custosValores
        {
            get
            {
                return _custosValores;
            }
            set
            {
                ReportPropertyChanging("custosValores");
                _custosValores = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custosValores");
            }
        }
        private global::System.Boolean _custosValores;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idLocalRetiradaEmitente
        {
            get
            {
                return _idLocalRetiradaEmitente;
            }
            set
            {
                ReportPropertyChanging("idLocalRetiradaEmitente");
                _idLocalRetiradaEmitente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idLocalRetiradaEmitente");
            }
        }
        private global::System.Nullable<global::System.Int32> _idLocalRetiradaEmitente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idLocalEntregaDestinatario
        {
            get
            {
                return _idLocalEntregaDestinatario;
            }
            set
            {
                ReportPropertyChanging("idLocalEntregaDestinatario");
                _idLocalEntregaDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idLocalEntregaDestinatario");
            }
        }
        private global::System.Nullable<global::System.Int32> _idLocalEntregaDestinatario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> vTotTrib
        {
            get
            {
                return _vTotTrib;
            }
            set
            {
                ReportPropertyChanging("vTotTrib");
                _vTotTrib = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vTotTrib");
            }
        }
        private global::System.Nullable<global::System.Decimal> _vTotTrib;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String docEntrega
        {
            get
            {
                return _docEntrega;
            }
            set
            {
                ReportPropertyChanging("docEntrega");
                _docEntrega = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("docEntrega");
            }
        }
        private global::System.String _docEntrega;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String docRetirada
        {
            get
            {
                return _docRetirada;
            }
            set
            {
                ReportPropertyChanging("docRetirada");
                _docRetirada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("docRetirada");
            }
        }
        private global::System.String _docRetirada;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iest
        {
            get
            {
                return _iest;
            }
            set
            {
                ReportPropertyChanging("iest");
                _iest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iest");
            }
        }
        private global::System.String _iest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String docConsumidor
        {
            get
            {
                return _docConsumidor;
            }
            set
            {
                ReportPropertyChanging("docConsumidor");
                _docConsumidor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("docConsumidor");
            }
        }
        private global::System.String _docConsumidor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduOperacao
        {
            get
            {
                return _iduOperacao;
            }
            set
            {
                ReportPropertyChanging("iduOperacao");
                _iduOperacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOperacao");
            }
        }
        private global::System.String _iduOperacao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totalNotaInteira
        {
            get
            {
                return _totalNotaInteira;
            }
            set
            {
                ReportPropertyChanging("totalNotaInteira");
                _totalNotaInteira = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalNotaInteira");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totalNotaInteira;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoContabilizar
        {
            get
            {
                return _naoContabilizar;
            }
            set
            {
                ReportPropertyChanging("naoContabilizar");
                _naoContabilizar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizar");
            }
        }
        private global::System.Boolean _naoContabilizar;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String msgContingencia
        {
            get
            {
                return _msgContingencia;
            }
            set
            {
                ReportPropertyChanging("msgContingencia");
                _msgContingencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msgContingencia");
            }
        }
        private global::System.String _msgContingencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataHoraContingencia
        {
            get
            {
                return _dataHoraContingencia;
            }
            set
            {
                ReportPropertyChanging("dataHoraContingencia");
                _dataHoraContingencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataHoraContingencia");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataHoraContingencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean semIEST
        {
            get
            {
                return _semIEST;
            }
            set
            {
                ReportPropertyChanging("semIEST");
                _semIEST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semIEST");
            }
        }
        private global::System.Boolean _semIEST;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String qrCode
        {
            get
            {
                return _qrCode;
            }
            set
            {
                ReportPropertyChanging("qrCode");
                _qrCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("qrCode");
            }
        }
        private global::System.String _qrCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveRefSis
        {
            get
            {
                return _chaveRefSis;
            }
            set
            {
                ReportPropertyChanging("chaveRefSis");
                _chaveRefSis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveRefSis");
            }
        }
        private global::System.String _chaveRefSis;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> troco
        {
            get
            {
                return _troco;
            }
            set
            {
                ReportPropertyChanging("troco");
                _troco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("troco");
            }
        }
        private global::System.Nullable<global::System.Decimal> _troco;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totFCPUFDest
        {
            get
            {
                return _totFCPUFDest;
            }
            set
            {
                ReportPropertyChanging("totFCPUFDest");
                _totFCPUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totFCPUFDest");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totFCPUFDest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totICMSUFDest
        {
            get
            {
                return _totICMSUFDest;
            }
            set
            {
                ReportPropertyChanging("totICMSUFDest");
                _totICMSUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totICMSUFDest");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totICMSUFDest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> totICMSUFRemet
        {
            get
            {
                return _totICMSUFRemet;
            }
            set
            {
                ReportPropertyChanging("totICMSUFRemet");
                _totICMSUFRemet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totICMSUFRemet");
            }
        }
        private global::System.Nullable<global::System.Decimal> _totICMSUFRemet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoRNTC
        {
            get
            {
                return _codigoRNTC;
            }
            set
            {
                ReportPropertyChanging("codigoRNTC");
                _codigoRNTC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoRNTC");
            }
        }
        private global::System.String _codigoRNTC;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraDoc
        {
            get
            {
                return _transportadoraDoc;
            }
            set
            {
                ReportPropertyChanging("transportadoraDoc");
                _transportadoraDoc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraDoc");
            }
        }
        private global::System.String _transportadoraDoc;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraInscEst
        {
            get
            {
                return _transportadoraInscEst;
            }
            set
            {
                ReportPropertyChanging("transportadoraInscEst");
                _transportadoraInscEst = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraInscEst");
            }
        }
        private global::System.String _transportadoraInscEst;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraRazaoSocial
        {
            get
            {
                return _transportadoraRazaoSocial;
            }
            set
            {
                ReportPropertyChanging("transportadoraRazaoSocial");
                _transportadoraRazaoSocial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraRazaoSocial");
            }
        }
        private global::System.String _transportadoraRazaoSocial;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraLogradouro
        {
            get
            {
                return _transportadoraLogradouro;
            }
            set
            {
                ReportPropertyChanging("transportadoraLogradouro");
                _transportadoraLogradouro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraLogradouro");
            }
        }
        private global::System.String _transportadoraLogradouro;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraUF
        {
            get
            {
                return _transportadoraUF;
            }
            set
            {
                ReportPropertyChanging("transportadoraUF");
                _transportadoraUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraUF");
            }
        }
        private global::System.String _transportadoraUF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String transportadoraMunicipio
        {
            get
            {
                return _transportadoraMunicipio;
            }
            set
            {
                ReportPropertyChanging("transportadoraMunicipio");
                _transportadoraMunicipio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("transportadoraMunicipio");
            }
        }
        private global::System.String _transportadoraMunicipio;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                ReportPropertyChanging("idDevices");
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
        private global::System.Nullable<global::System.Int32> _idDevices;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> aPrazo
        {
            get
            {
                return _aPrazo;
            }
            set
            {
                ReportPropertyChanging("aPrazo");
                _aPrazo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aPrazo");
            }
        }
        private global::System.Nullable<global::System.Boolean> _aPrazo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String audit1
        {
            get
            {
                return _audit1;
            }
            set
            {
                ReportPropertyChanging("audit1");
                _audit1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("audit1");
            }
        }
        private global::System.String _audit1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String audit2
        {
            get
            {
                return _audit2;
            }
            set
            {
                ReportPropertyChanging("audit2");
                _audit2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("audit2");
            }
        }
        private global::System.String _audit2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> comPag
        {
            get
            {
                return _comPag;
            }
            set
            {
                ReportPropertyChanging("comPag");
                _comPag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comPag");
            }
        }
        private global::System.Nullable<global::System.Boolean> _comPag;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> pICMSEfet
        {
            get
            {
                return _pICMSEfet;
            }
            set
            {
                ReportPropertyChanging("pICMSEfet");
                _pICMSEfet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pICMSEfet");
            }
        }
        private global::System.Nullable<global::System.Decimal> _pICMSEfet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> pRedBCEfet
        {
            get
            {
                return _pRedBCEfet;
            }
            set
            {
                ReportPropertyChanging("pRedBCEfet");
                _pRedBCEfet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pRedBCEfet");
            }
        }
        private global::System.Nullable<global::System.Decimal> _pRedBCEfet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> vBCEfet
        {
            get
            {
                return _vBCEfet;
            }
            set
            {
                ReportPropertyChanging("vBCEfet");
                _vBCEfet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vBCEfet");
            }
        }
        private global::System.Nullable<global::System.Decimal> _vBCEfet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> vICMSEfet
        {
            get
            {
                return _vICMSEfet;
            }
            set
            {
                ReportPropertyChanging("vICMSEfet");
                _vICMSEfet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vICMSEfet");
            }
        }
        private global::System.Nullable<global::System.Decimal> _vICMSEfet;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosNFE_NFE", "ArquivosNFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ArquivosNFE> ArquivosNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ArquivosNFE>("DadosModel.FK_ArquivosNFE_NFE", "ArquivosNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ArquivosNFE>("DadosModel.FK_ArquivosNFE_NFE", "ArquivosNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_NFE", "DuplicatasNFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_NFE", "DuplicatasNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_NFE", "DuplicatasNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_FinalidadeNotaNFE", "FinalidadeNotaNFE")]
        public FinalidadeNotaNFE FinalidadeNotaNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "FinalidadeNotaNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "FinalidadeNotaNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FinalidadeNotaNFE> FinalidadeNotaNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "FinalidadeNotaNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "FinalidadeNotaNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_FormaEmissaoNFE", "FormaEmissaoNFE")]
        public FormaEmissaoNFE FormaEmissaoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaEmissaoNFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "FormaEmissaoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaEmissaoNFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "FormaEmissaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormaEmissaoNFE> FormaEmissaoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaEmissaoNFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "FormaEmissaoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaEmissaoNFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "FormaEmissaoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_ModalidadeFrete", "ModalidadeFrete")]
        public ModalidadeFrete ModalidadeFrete
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_NFE_ModalidadeFrete", "ModalidadeFrete").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_NFE_ModalidadeFrete", "ModalidadeFrete").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ModalidadeFrete> ModalidadeFreteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_NFE_ModalidadeFrete", "ModalidadeFrete");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ModalidadeFrete>("DadosModel.FK_NFE_ModalidadeFrete", "ModalidadeFrete", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_NFE", "MovimentoContaPessoa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_NFE", "MovimentoContaPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_NFE", "MovimentoContaPessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Municipios", "Municipios")]
        public Municipios Municipios
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_NFE_Municipios", "Municipios").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_NFE_Municipios", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Municipios> MunicipiosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_NFE_Municipios", "Municipios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_NFE_Municipios", "Municipios", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_NaturezaOperacaoNFE", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NaturezaOperacaoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_StatusNFE", "StatusNFE")]
        public StatusNFE StatusNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusNFE>("DadosModel.FK_NFE_StatusNFE", "StatusNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusNFE>("DadosModel.FK_NFE_StatusNFE", "StatusNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<StatusNFE> StatusNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusNFE>("DadosModel.FK_NFE_StatusNFE", "StatusNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusNFE>("DadosModel.FK_NFE_StatusNFE", "StatusNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoDANFE", "TipoDANFE")]
        public TipoDANFE TipoDANFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NFE_TipoDANFE", "TipoDANFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NFE_TipoDANFE", "TipoDANFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoDANFE> TipoDANFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NFE_TipoDANFE", "TipoDANFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDANFE>("DadosModel.FK_NFE_TipoDANFE", "TipoDANFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoDocumentoNFE", "TipoDocumentoNFE")]
        public TipoDocumentoNFE TipoDocumentoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "TipoDocumentoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "TipoDocumentoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoDocumentoNFE> TipoDocumentoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "TipoDocumentoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "TipoDocumentoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoPagamentoNFE", "TipoPagamentoNFE")]
        public TipoPagamentoNFE TipoPagamentoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "TipoPagamentoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "TipoPagamentoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoPagamentoNFE> TipoPagamentoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "TipoPagamentoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoPagamentoNFE>("DadosModel.FK_NFE_TipoPagamentoNFE", "TipoPagamentoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_UF", "UF")]
        public UF UF
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF", "UF").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UF> UFReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF", "UF");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_NFE_UF", "UF", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFEImportadas_NFE", "NFEImportadas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFEImportadas> NFEImportadas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFEImportadas>("DadosModel.FK_NFEImportadas_NFE", "NFEImportadas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFEImportadas>("DadosModel.FK_NFEImportadas_NFE", "NFEImportadas", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteNFE_NFE", "TransmiteNFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TransmiteNFE> TransmiteNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransmiteNFE>("DadosModel.FK_TransmiteNFE_NFE", "TransmiteNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransmiteNFE>("DadosModel.FK_TransmiteNFE_NFE", "TransmiteNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VolumesNFE_NFE", "VolumesNFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VolumesNFE> VolumesNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VolumesNFE>("DadosModel.FK_VolumesNFE_NFE", "VolumesNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VolumesNFE>("DadosModel.FK_VolumesNFE_NFE", "VolumesNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_NFE", "ItensMultiTransf")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_NFE", "ItensMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_NFE", "ItensMultiTransf", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNotaMultiTransf_NFE", "ItensNotaMultiTransf")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_NFE", "ItensNotaMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_NFE", "ItensNotaMultiTransf", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoNFE", "TipoNFE")]
        public TipoNFE TipoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoNFE>("DadosModel.FK_NFE_TipoNFE", "TipoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoNFE>("DadosModel.FK_NFE_TipoNFE", "TipoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoNFE> TipoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoNFE>("DadosModel.FK_NFE_TipoNFE", "TipoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoNFE>("DadosModel.FK_NFE_TipoNFE", "TipoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_NFE", "ItensNFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_NFE", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_NFE", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_RegimeTributario", "RegimeTributario")]
        public RegimeTributario RegimeTributario
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_NFE_RegimeTributario", "RegimeTributario").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_NFE_RegimeTributario", "RegimeTributario").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<RegimeTributario> RegimeTributarioReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_NFE_RegimeTributario", "RegimeTributario");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RegimeTributario>("DadosModel.FK_NFE_RegimeTributario", "RegimeTributario", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosXML_NFE", "ArquivosXML")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ArquivosXML> ArquivosXML
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ArquivosXML>("DadosModel.FK_ArquivosXML_NFE", "ArquivosXML");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ArquivosXML>("DadosModel.FK_ArquivosXML_NFE", "ArquivosXML", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_DestinoNFE", "DestinoNFE")]
        public DestinoNFE DestinoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NFE_DestinoNFE", "DestinoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NFE_DestinoNFE", "DestinoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DestinoNFE> DestinoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NFE_DestinoNFE", "DestinoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DestinoNFE>("DadosModel.FK_NFE_DestinoNFE", "DestinoNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_NFE", "DFe")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DFe> DFe
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DFe>("DadosModel.FK_DFe_NFE", "DFe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DFe>("DadosModel.FK_DFe_NFE", "DFe", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Enderecos", "Enderecos")]
        public Enderecos Enderecos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos", "Enderecos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos", "Enderecos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Enderecos> EnderecosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos", "Enderecos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos", "Enderecos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Enderecos1", "Enderecos")]
        public Enderecos Enderecos1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos1", "Enderecos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos1", "Enderecos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Enderecos> Enderecos1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos1", "Enderecos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Enderecos>("DadosModel.FK_NFE_Enderecos1", "Enderecos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_IdentificaPresencialNFE", "IdentificaPresencialNFE")]
        public IdentificaPresencialNFE IdentificaPresencialNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "IdentificaPresencialNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "IdentificaPresencialNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<IdentificaPresencialNFE> IdentificaPresencialNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "IdentificaPresencialNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "IdentificaPresencialNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_RegimeEspecialTributacao", "RegimeEspecialTributacao")]
        public RegimeEspecialTributacao RegimeEspecialTributacao
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeEspecialTributacao>("DadosModel.FK_NFE_RegimeEspecialTributacao", "RegimeEspecialTributacao").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeEspecialTributacao>("DadosModel.FK_NFE_RegimeEspecialTributacao", "RegimeEspecialTributacao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<RegimeEspecialTributacao> RegimeEspecialTributacaoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeEspecialTributacao>("DadosModel.FK_NFE_RegimeEspecialTributacao", "RegimeEspecialTributacao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RegimeEspecialTributacao>("DadosModel.FK_NFE_RegimeEspecialTributacao", "RegimeEspecialTributacao", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosNFCe_NFE", "PagamentosNFCe")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentosNFCe> PagamentosNFCe
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_NFE", "PagamentosNFCe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_NFE", "PagamentosNFCe", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa1", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa2", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa3", "Pessoa")]
        public Pessoa Pessoa3
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa3", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa3", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa3Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa3", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_NFE_Pessoa3", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_UF1", "UF")]
        public UF UF1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF1", "UF").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF1", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UF> UF1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_NFE_UF1", "UF");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_NFE_UF1", "UF", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_NFE_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_NFE_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_NFE_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_NFE_Devices", "Devices", value);
                }
            }
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
