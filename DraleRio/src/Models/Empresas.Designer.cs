#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Empresas")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Empresas.EmpresasMetadata))]
    public partial class Empresas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Construtor
    
        /// <summary>
        /// Criar um novo objeto Empresas.
        /// </summary>
        /// <param name="idEmpresa">Valor inicial da propriedade idEmpresa.</param>
        /// <param name="insentivadora_cultural">Valor inicial da propriedade insentivadora_cultural.</param>
        /// <param name="serieNFE">Valor inicial da propriedade serieNFE.</param>
        /// <param name="serieNFSE">Valor inicial da propriedade serieNFSE.</param>
        /// <param name="diasVencimentoDAV">Valor inicial da propriedade diasVencimentoDAV.</param>
        /// <param name="versaoXMLNFe">Valor inicial da propriedade versaoXMLNFe.</param>
        /// <param name="serieNotaManual">Valor inicial da propriedade serieNotaManual.</param>
        /// <param name="codigoNumericoNFe">Valor inicial da propriedade codigoNumericoNFe.</param>
        /// <param name="tipoAmbienteNFe">Valor inicial da propriedade tipoAmbienteNFe.</param>
        /// <param name="importacaoDadosDiaria">Valor inicial da propriedade importacaoDadosDiaria.</param>
        /// <param name="atualizacaoDicionarios">Valor inicial da propriedade atualizacaoDicionarios.</param>
        /// <param name="pedirSenhaCertificado">Valor inicial da propriedade pedirSenhaCertificado.</param>
        /// <param name="prazoOS">Valor inicial da propriedade prazoOS.</param>
        /// <param name="maxOSdia">Valor inicial da propriedade maxOSdia.</param>
        /// <param name="usaECF">Valor inicial da propriedade usaECF.</param>
        /// <param name="naoExibeEstoque">Valor inicial da propriedade naoExibeEstoque.</param>
        /// <param name="exibeTodasPessoas">Valor inicial da propriedade exibeTodasPessoas.</param>
        /// <param name="asyncAdiciona">Valor inicial da propriedade asyncAdiciona.</param>
        /// <param name="asyncCarrega">Valor inicial da propriedade asyncCarrega.</param>
        /// <param name="avisaSemEstoqueInicial">Valor inicial da propriedade avisaSemEstoqueInicial.</param>
        /// <param name="printProdForn">Valor inicial da propriedade printProdForn.</param>
        /// <param name="naoCancelaItemVenda">Valor inicial da propriedade naoCancelaItemVenda.</param>
        /// <param name="tipoDevolucaoPadrao">Valor inicial da propriedade tipoDevolucaoPadrao.</param>
        /// <param name="naoImprimeLogo">Valor inicial da propriedade naoImprimeLogo.</param>
        /// <param name="naoImprimeGrade">Valor inicial da propriedade naoImprimeGrade.</param>
        /// <param name="tabelaProdutosPadrao">Valor inicial da propriedade tabelaProdutosPadrao.</param>
        /// <param name="tabelaProdutosEtiquetas">Valor inicial da propriedade tabelaProdutosEtiquetas.</param>
        /// <param name="buscaProdPadrao">Valor inicial da propriedade buscaProdPadrao.</param>
        /// <param name="usarBalancaEAN">Valor inicial da propriedade usarBalancaEAN.</param>
        /// <param name="acreDescAutomatico">Valor inicial da propriedade acreDescAutomatico.</param>
        /// <param name="tipoAcreDesc">Valor inicial da propriedade tipoAcreDesc.</param>
        /// <param name="permiteLancaAcreSangria">Valor inicial da propriedade permiteLancaAcreSangria.</param>
        /// <param name="barRestaurante">Valor inicial da propriedade barRestaurante.</param>
        /// <param name="abrirReferenciaNovaVenda">Valor inicial da propriedade abrirReferenciaNovaVenda.</param>
        /// <param name="blockTipoBuscaProd">Valor inicial da propriedade blockTipoBuscaProd.</param>
        /// <param name="buscaProdPadraoAdm">Valor inicial da propriedade buscaProdPadraoAdm.</param>
        /// <param name="buscaAllFornNFe">Valor inicial da propriedade buscaAllFornNFe.</param>
        /// <param name="alertarAchaVariosProd">Valor inicial da propriedade alertarAchaVariosProd.</param>
        /// <param name="naoImprmirInfoEmpNaoFiscal">Valor inicial da propriedade naoImprmirInfoEmpNaoFiscal.</param>
        /// <param name="buscaProdEnter">Valor inicial da propriedade buscaProdEnter.</param>
        /// <param name="naoAtualizarProdBusca">Valor inicial da propriedade naoAtualizarProdBusca.</param>
        /// <param name="naoImprmirDocCliEmpNaoFiscal">Valor inicial da propriedade naoImprmirDocCliEmpNaoFiscal.</param>
        /// <param name="imprimirViaCozinha">Valor inicial da propriedade imprimirViaCozinha.</param>
        /// <param name="naoUsaEANNFe">Valor inicial da propriedade naoUsaEANNFe.</param>
        /// <param name="posicaoTotEsquerdaPDV">Valor inicial da propriedade posicaoTotEsquerdaPDV.</param>
        /// <param name="naoAtualizaProdIni">Valor inicial da propriedade naoAtualizaProdIni.</param>
        /// <param name="buscaProdAdm">Valor inicial da propriedade buscaProdAdm.</param>
        /// <param name="buscaProdPdv">Valor inicial da propriedade buscaProdPdv.</param>
        /// <param name="printInteligenteCupom">Valor inicial da propriedade printInteligenteCupom.</param>
        /// <param name="serieNFCE">Valor inicial da propriedade serieNFCE.</param>
        /// <param name="nFCE">Valor inicial da propriedade NFCE.</param>
        /// <param name="nFCETodas">Valor inicial da propriedade NFCETodas.</param>
        /// <param name="cupomXVendas">Valor inicial da propriedade cupomXVendas.</param>
        /// <param name="usarContingenciaNFE65">Valor inicial da propriedade usarContingenciaNFE65.</param>
        /// <param name="viasContingenciaNFE65">Valor inicial da propriedade viasContingenciaNFE65.</param>
        /// <param name="contingenciaNFCeFalhaCom">Valor inicial da propriedade contingenciaNFCeFalhaCom.</param>
        /// <param name="outroReciboBoleto">Valor inicial da propriedade outroReciboBoleto.</param>
        /// <param name="novaNFEEmitenteNoDestino">Valor inicial da propriedade novaNFEEmitenteNoDestino.</param>
        /// <param name="exbiriFornBuscaProd">Valor inicial da propriedade exbiriFornBuscaProd.</param>
        /// <param name="abrirBuscaProdSempre">Valor inicial da propriedade abrirBuscaProdSempre.</param>
        /// <param name="naoPrintDesconto">Valor inicial da propriedade naoPrintDesconto.</param>
        /// <param name="naoPrintAcrescimo">Valor inicial da propriedade naoPrintAcrescimo.</param>
        /// <param name="naoFazerNotaDevolucao">Valor inicial da propriedade naoFazerNotaDevolucao.</param>
        /// <param name="pedirAtendenteMesa">Valor inicial da propriedade pedirAtendenteMesa.</param>
        /// <param name="cobrancasFolha">Valor inicial da propriedade cobrancasFolha.</param>
        /// <param name="diasNFOffline">Valor inicial da propriedade diasNFOffline.</param>
        /// <param name="atuProdMesa">Valor inicial da propriedade atuProdMesa.</param>
        public static Empresas CreateEmpresas(global::System.Int32 idEmpresa, global::System.Boolean insentivadora_cultural, global::System.Int32 serieNFE, global::System.Int32 serieNFSE, global::System.Int32 diasVencimentoDAV, global::System.String versaoXMLNFe, global::System.Int32 serieNotaManual, global::System.Int32 codigoNumericoNFe, global::System.Int32 tipoAmbienteNFe, global::System.Boolean importacaoDadosDiaria, global::System.Int32 atualizacaoDicionarios, global::System.Boolean pedirSenhaCertificado, global::System.Int32 prazoOS, global::System.Int32 maxOSdia, global::System.Boolean usaECF, global::System.Boolean naoExibeEstoque, global::System.Boolean exibeTodasPessoas, global::System.Boolean asyncAdiciona, global::System.Boolean asyncCarrega, global::System.Boolean avisaSemEstoqueInicial, global::System.Boolean printProdForn, global::System.Boolean naoCancelaItemVenda, global::System.Int32 tipoDevolucaoPadrao, global::System.Boolean naoImprimeLogo, global::System.Boolean naoImprimeGrade, global::System.String tabelaProdutosPadrao, global::System.String tabelaProdutosEtiquetas, global::System.Int32 buscaProdPadrao, global::System.Boolean usarBalancaEAN, global::System.Decimal acreDescAutomatico, global::System.Boolean tipoAcreDesc, global::System.Boolean permiteLancaAcreSangria, global::System.Boolean barRestaurante, global::System.Boolean abrirReferenciaNovaVenda, global::System.Boolean blockTipoBuscaProd, global::System.Int32 buscaProdPadraoAdm, global::System.Boolean buscaAllFornNFe, global::System.Boolean alertarAchaVariosProd, global::System.Boolean naoImprmirInfoEmpNaoFiscal, global::System.Boolean buscaProdEnter, global::System.Boolean naoAtualizarProdBusca, global::System.Boolean naoImprmirDocCliEmpNaoFiscal, global::System.Boolean imprimirViaCozinha, global::System.Boolean naoUsaEANNFe, global::System.Boolean posicaoTotEsquerdaPDV, global::System.Boolean naoAtualizaProdIni, global::System.Int32 buscaProdAdm, global::System.Int32 buscaProdPdv, global::System.Boolean printInteligenteCupom, global::System.Int32 serieNFCE, global::System.Boolean nFCE, global::System.Boolean nFCETodas, global::System.Int32 cupomXVendas, global::System.Boolean usarContingenciaNFE65, global::System.Int32 viasContingenciaNFE65, global::System.Boolean contingenciaNFCeFalhaCom, global::System.Boolean outroReciboBoleto, global::System.Boolean novaNFEEmitenteNoDestino, global::System.Boolean exbiriFornBuscaProd, global::System.Boolean abrirBuscaProdSempre, global::System.Boolean naoPrintDesconto, global::System.Boolean naoPrintAcrescimo, global::System.Boolean naoFazerNotaDevolucao, global::System.Boolean pedirAtendenteMesa, global::System.Int32 cobrancasFolha, global::System.Int32 diasNFOffline, global::System.Boolean atuProdMesa)
        {
            Empresas empresas = new Empresas();
            empresas.idEmpresa = idEmpresa;
            empresas.insentivadora_cultural = insentivadora_cultural;
            empresas.serieNFE = serieNFE;
            empresas.serieNFSE = serieNFSE;
            empresas.diasVencimentoDAV = diasVencimentoDAV;
            empresas.versaoXMLNFe = versaoXMLNFe;
            empresas.serieNotaManual = serieNotaManual;
            empresas.codigoNumericoNFe = codigoNumericoNFe;
            empresas.tipoAmbienteNFe = tipoAmbienteNFe;
            empresas.importacaoDadosDiaria = importacaoDadosDiaria;
            empresas.atualizacaoDicionarios = atualizacaoDicionarios;
            empresas.pedirSenhaCertificado = pedirSenhaCertificado;
            empresas.prazoOS = prazoOS;
            empresas.maxOSdia = maxOSdia;
            empresas.usaECF = usaECF;
            empresas.naoExibeEstoque = naoExibeEstoque;
            empresas.exibeTodasPessoas = exibeTodasPessoas;
            empresas.asyncAdiciona = asyncAdiciona;
            empresas.asyncCarrega = asyncCarrega;
            empresas.avisaSemEstoqueInicial = avisaSemEstoqueInicial;
            empresas.printProdForn = printProdForn;
            empresas.naoCancelaItemVenda = naoCancelaItemVenda;
            empresas.tipoDevolucaoPadrao = tipoDevolucaoPadrao;
            empresas.naoImprimeLogo = naoImprimeLogo;
            empresas.naoImprimeGrade = naoImprimeGrade;
            empresas.tabelaProdutosPadrao = tabelaProdutosPadrao;
            empresas.tabelaProdutosEtiquetas = tabelaProdutosEtiquetas;
            empresas.buscaProdPadrao = buscaProdPadrao;
            empresas.usarBalancaEAN = usarBalancaEAN;
            empresas.acreDescAutomatico = acreDescAutomatico;
            empresas.tipoAcreDesc = tipoAcreDesc;
            empresas.permiteLancaAcreSangria = permiteLancaAcreSangria;
            empresas.barRestaurante = barRestaurante;
            empresas.abrirReferenciaNovaVenda = abrirReferenciaNovaVenda;
            empresas.blockTipoBuscaProd = blockTipoBuscaProd;
            empresas.buscaProdPadraoAdm = buscaProdPadraoAdm;
            empresas.buscaAllFornNFe = buscaAllFornNFe;
            empresas.alertarAchaVariosProd = alertarAchaVariosProd;
            empresas.naoImprmirInfoEmpNaoFiscal = naoImprmirInfoEmpNaoFiscal;
            empresas.buscaProdEnter = buscaProdEnter;
            empresas.naoAtualizarProdBusca = naoAtualizarProdBusca;
            empresas.naoImprmirDocCliEmpNaoFiscal = naoImprmirDocCliEmpNaoFiscal;
            empresas.imprimirViaCozinha = imprimirViaCozinha;
            empresas.naoUsaEANNFe = naoUsaEANNFe;
            empresas.posicaoTotEsquerdaPDV = posicaoTotEsquerdaPDV;
            empresas.naoAtualizaProdIni = naoAtualizaProdIni;
            empresas.buscaProdAdm = buscaProdAdm;
            empresas.buscaProdPdv = buscaProdPdv;
            empresas.printInteligenteCupom = printInteligenteCupom;
            empresas.serieNFCE = serieNFCE;
            empresas.NFCE = nFCE;
            empresas.NFCETodas = nFCETodas;
            empresas.cupomXVendas = cupomXVendas;
            empresas.usarContingenciaNFE65 = usarContingenciaNFE65;
            empresas.viasContingenciaNFE65 = viasContingenciaNFE65;
            empresas.contingenciaNFCeFalhaCom = contingenciaNFCeFalhaCom;
            empresas.outroReciboBoleto = outroReciboBoleto;
            empresas.novaNFEEmitenteNoDestino = novaNFEEmitenteNoDestino;
            empresas.exbiriFornBuscaProd = exbiriFornBuscaProd;
            empresas.abrirBuscaProdSempre = abrirBuscaProdSempre;
            empresas.naoPrintDesconto = naoPrintDesconto;
            empresas.naoPrintAcrescimo = naoPrintAcrescimo;
            empresas.naoFazerNotaDevolucao = naoFazerNotaDevolucao;
            empresas.pedirAtendenteMesa = pedirAtendenteMesa;
            empresas.cobrancasFolha = cobrancasFolha;
            empresas.diasNFOffline = diasNFOffline;
            empresas.atuProdMesa = atuProdMesa;
            return empresas;
        }

        #endregion

        #region Propriedades Primitivas
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmpresa
        {
            get
            {
                return _idEmpresa;
            }
            set
            {
                if (_idEmpresa != value)
                {
                    OnidEmpresaChanging(value);
                    ReportPropertyChanging("idEmpresa");
                    _idEmpresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEmpresa");
                    OnidEmpresaChanged();
                }
            }
        }
        private global::System.Int32 _idEmpresa;
        partial void OnidEmpresaChanging(global::System.Int32 value);
        partial void OnidEmpresaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean insentivadora_cultural
        {
            get
            {
                return _insentivadora_cultural;
            }
            set
            {
                Oninsentivadora_culturalChanging(value);
                ReportPropertyChanging("insentivadora_cultural");
                _insentivadora_cultural = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("insentivadora_cultural");
                Oninsentivadora_culturalChanged();
            }
        }
        private global::System.Boolean _insentivadora_cultural;
        partial void Oninsentivadora_culturalChanging(global::System.Boolean value);
        partial void Oninsentivadora_culturalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 serieNFE
        {
            get
            {
                return _serieNFE;
            }
            set
            {
                OnserieNFEChanging(value);
                ReportPropertyChanging("serieNFE");
                _serieNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serieNFE");
                OnserieNFEChanged();
            }
        }
        private global::System.Int32 _serieNFE;
        partial void OnserieNFEChanging(global::System.Int32 value);
        partial void OnserieNFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 serieNFSE
        {
            get
            {
                return _serieNFSE;
            }
            set
            {
                OnserieNFSEChanging(value);
                ReportPropertyChanging("serieNFSE");
                _serieNFSE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serieNFSE");
                OnserieNFSEChanged();
            }
        }
        private global::System.Int32 _serieNFSE;
        partial void OnserieNFSEChanging(global::System.Int32 value);
        partial void OnserieNFSEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 diasVencimentoDAV
        {
            get
            {
                return _diasVencimentoDAV;
            }
            set
            {
                OndiasVencimentoDAVChanging(value);
                ReportPropertyChanging("diasVencimentoDAV");
                _diasVencimentoDAV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasVencimentoDAV");
                OndiasVencimentoDAVChanged();
            }
        }
        private global::System.Int32 _diasVencimentoDAV;
        partial void OndiasVencimentoDAVChanging(global::System.Int32 value);
        partial void OndiasVencimentoDAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] certificadoDigital
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_certificadoDigital);
            }
            set
            {
                OncertificadoDigitalChanging(value);
                ReportPropertyChanging("certificadoDigital");
                _certificadoDigital = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("certificadoDigital");
                OncertificadoDigitalChanged();
            }
        }
        private global::System.Byte[] _certificadoDigital;
        partial void OncertificadoDigitalChanging(global::System.Byte[] value);
        partial void OncertificadoDigitalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String versaoXMLNFe
        {
            get
            {
                return _versaoXMLNFe;
            }
            set
            {
                OnversaoXMLNFeChanging(value);
                ReportPropertyChanging("versaoXMLNFe");
                _versaoXMLNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("versaoXMLNFe");
                OnversaoXMLNFeChanged();
            }
        }
        private global::System.String _versaoXMLNFe;
        partial void OnversaoXMLNFeChanging(global::System.String value);
        partial void OnversaoXMLNFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 serieNotaManual
        {
            get
            {
                return _serieNotaManual;
            }
            set
            {
                OnserieNotaManualChanging(value);
                ReportPropertyChanging("serieNotaManual");
                _serieNotaManual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serieNotaManual");
                OnserieNotaManualChanged();
            }
        }
        private global::System.Int32 _serieNotaManual;
        partial void OnserieNotaManualChanging(global::System.Int32 value);
        partial void OnserieNotaManualChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 codigoNumericoNFe
        {
            get
            {
                return _codigoNumericoNFe;
            }
            set
            {
                OncodigoNumericoNFeChanging(value);
                ReportPropertyChanging("codigoNumericoNFe");
                _codigoNumericoNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoNumericoNFe");
                OncodigoNumericoNFeChanged();
            }
        }
        private global::System.Int32 _codigoNumericoNFe;
        partial void OncodigoNumericoNFeChanging(global::System.Int32 value);
        partial void OncodigoNumericoNFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tipoAmbienteNFe
        {
            get
            {
                return _tipoAmbienteNFe;
            }
            set
            {
                OntipoAmbienteNFeChanging(value);
                ReportPropertyChanging("tipoAmbienteNFe");
                _tipoAmbienteNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAmbienteNFe");
                OntipoAmbienteNFeChanged();
            }
        }
        private global::System.Int32 _tipoAmbienteNFe;

        partial void OntipoAmbienteNFeChanging(global::System.Int32 value);
        partial void OntipoAmbienteNFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String stringConexaoLocal
        {
            get
            {
                return _stringConexaoLocal;
            }
            set
            {
                OnstringConexaoLocalChanging(value);
                ReportPropertyChanging("stringConexaoLocal");
                _stringConexaoLocal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("stringConexaoLocal");
                OnstringConexaoLocalChanged();
            }
        }
        private global::System.String _stringConexaoLocal;
        partial void OnstringConexaoLocalChanging(global::System.String value);
        partial void OnstringConexaoLocalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean importacaoDadosDiaria
        {
            get
            {
                return _importacaoDadosDiaria;
            }
            set
            {
                OnimportacaoDadosDiariaChanging(value);
                ReportPropertyChanging("importacaoDadosDiaria");
                _importacaoDadosDiaria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importacaoDadosDiaria");
                OnimportacaoDadosDiariaChanged();
            }
        }
        private global::System.Boolean _importacaoDadosDiaria;
        partial void OnimportacaoDadosDiariaChanging(global::System.Boolean value);
        partial void OnimportacaoDadosDiariaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> horarioImportacao
        {
            get
            {
                return _horarioImportacao;
            }
            set
            {
                OnhorarioImportacaoChanging(value);
                ReportPropertyChanging("horarioImportacao");
                _horarioImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horarioImportacao");
                OnhorarioImportacaoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _horarioImportacao;
        partial void OnhorarioImportacaoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnhorarioImportacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idParametrosGerais
        {
            get
            {
                return _idParametrosGerais;
            }
            set
            {
                OnidParametrosGeraisChanging(value);
                ReportPropertyChanging("idParametrosGerais");
                _idParametrosGerais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idParametrosGerais");
                OnidParametrosGeraisChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idParametrosGerais;
        partial void OnidParametrosGeraisChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidParametrosGeraisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> validadeCertificadoDigital
        {
            get
            {
                return _validadeCertificadoDigital;
            }
            set
            {
                OnvalidadeCertificadoDigitalChanging(value);
                ReportPropertyChanging("validadeCertificadoDigital");
                _validadeCertificadoDigital = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validadeCertificadoDigital");
                OnvalidadeCertificadoDigitalChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _validadeCertificadoDigital;
        partial void OnvalidadeCertificadoDigitalChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnvalidadeCertificadoDigitalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricaoCertificadoDigital
        {
            get
            {
                return _descricaoCertificadoDigital;
            }
            set
            {
                OndescricaoCertificadoDigitalChanging(value);
                ReportPropertyChanging("descricaoCertificadoDigital");
                _descricaoCertificadoDigital = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoCertificadoDigital");
                OndescricaoCertificadoDigitalChanged();
            }
        }
        private global::System.String _descricaoCertificadoDigital;
        partial void OndescricaoCertificadoDigitalChanging(global::System.String value);
        partial void OndescricaoCertificadoDigitalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ultimaImportacaoDados
        {
            get
            {
                return _ultimaImportacaoDados;
            }
            set
            {
                OnultimaImportacaoDadosChanging(value);
                ReportPropertyChanging("ultimaImportacaoDados");
                _ultimaImportacaoDados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ultimaImportacaoDados");
                OnultimaImportacaoDadosChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ultimaImportacaoDados;
        partial void OnultimaImportacaoDadosChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnultimaImportacaoDadosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 atualizacaoDicionarios
        {
            get
            {
                return _atualizacaoDicionarios;
            }
            set
            {
                OnatualizacaoDicionariosChanging(value);
                ReportPropertyChanging("atualizacaoDicionarios");
                _atualizacaoDicionarios = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atualizacaoDicionarios");
                OnatualizacaoDicionariosChanged();
            }
        }
        private global::System.Int32 _atualizacaoDicionarios;
        partial void OnatualizacaoDicionariosChanging(global::System.Int32 value);
        partial void OnatualizacaoDicionariosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String senhaCertificado
        {
            get
            {
                return _senhaCertificado;
            }
            set
            {
                OnsenhaCertificadoChanging(value);
                ReportPropertyChanging("senhaCertificado");
                _senhaCertificado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senhaCertificado");
                OnsenhaCertificadoChanged();
            }
        }
        private global::System.String _senhaCertificado;
        partial void OnsenhaCertificadoChanging(global::System.String value);
        partial void OnsenhaCertificadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean pedirSenhaCertificado
        {
            get
            {
                return _pedirSenhaCertificado;
            }
            set
            {
                OnpedirSenhaCertificadoChanging(value);
                ReportPropertyChanging("pedirSenhaCertificado");
                _pedirSenhaCertificado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirSenhaCertificado");
                OnpedirSenhaCertificadoChanged();
            }
        }
        private global::System.Boolean _pedirSenhaCertificado;
        partial void OnpedirSenhaCertificadoChanging(global::System.Boolean value);
        partial void OnpedirSenhaCertificadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 prazoOS
        {
            get
            {
                return _prazoOS;
            }
            set
            {
                OnprazoOSChanging(value);
                ReportPropertyChanging("prazoOS");
                _prazoOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoOS");
                OnprazoOSChanged();
            }
        }
        private global::System.Int32 _prazoOS;
        partial void OnprazoOSChanging(global::System.Int32 value);
        partial void OnprazoOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 maxOSdia
        {
            get
            {
                return _maxOSdia;
            }
            set
            {
                OnmaxOSdiaChanging(value);
                ReportPropertyChanging("maxOSdia");
                _maxOSdia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maxOSdia");
                OnmaxOSdiaChanged();
            }
        }
        private global::System.Int32 _maxOSdia;
        partial void OnmaxOSdiaChanging(global::System.Int32 value);
        partial void OnmaxOSdiaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloOS1
        {
            get
            {
                return _tituloOS1;
            }
            set
            {
                OntituloOS1Changing(value);
                ReportPropertyChanging("tituloOS1");
                _tituloOS1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloOS1");
                OntituloOS1Changed();
            }
        }
        private global::System.String _tituloOS1;
        partial void OntituloOS1Changing(global::System.String value);
        partial void OntituloOS1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloOS2
        {
            get
            {
                return _tituloOS2;
            }
            set
            {
                OntituloOS2Changing(value);
                ReportPropertyChanging("tituloOS2");
                _tituloOS2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloOS2");
                OntituloOS2Changed();
            }
        }
        private global::System.String _tituloOS2;
        partial void OntituloOS2Changing(global::System.String value);
        partial void OntituloOS2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String obsRecibo
        {
            get
            {
                return _obsRecibo;
            }
            set
            {
                OnobsReciboChanging(value);
                ReportPropertyChanging("obsRecibo");
                _obsRecibo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsRecibo");
                OnobsReciboChanged();
            }
        }
        private global::System.String _obsRecibo;
        partial void OnobsReciboChanging(global::System.String value);
        partial void OnobsReciboChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloDemo
        {
            get
            {
                return _tituloDemo;
            }
            set
            {
                OntituloDemoChanging(value);
                ReportPropertyChanging("tituloDemo");
                _tituloDemo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloDemo");
                OntituloDemoChanged();
            }
        }
        private global::System.String _tituloDemo;
        partial void OntituloDemoChanging(global::System.String value);
        partial void OntituloDemoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloAvisoCliente
        {
            get
            {
                return _tituloAvisoCliente;
            }
            set
            {
                OntituloAvisoClienteChanging(value);
                ReportPropertyChanging("tituloAvisoCliente");
                _tituloAvisoCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloAvisoCliente");
                OntituloAvisoClienteChanged();
            }
        }
        private global::System.String _tituloAvisoCliente;
        partial void OntituloAvisoClienteChanging(global::System.String value);
        partial void OntituloAvisoClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloAvisoEmp
        {
            get
            {
                return _tituloAvisoEmp;
            }
            set
            {
                OntituloAvisoEmpChanging(value);
                ReportPropertyChanging("tituloAvisoEmp");
                _tituloAvisoEmp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloAvisoEmp");
                OntituloAvisoEmpChanged();
            }
        }
        private global::System.String _tituloAvisoEmp;
        partial void OntituloAvisoEmpChanging(global::System.String value);
        partial void OntituloAvisoEmpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String avisoCliente
        {
            get
            {
                return _avisoCliente;
            }
            set
            {
                OnavisoClienteChanging(value);
                ReportPropertyChanging("avisoCliente");
                _avisoCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("avisoCliente");
                OnavisoClienteChanged();
            }
        }
        private global::System.String _avisoCliente;
        partial void OnavisoClienteChanging(global::System.String value);
        partial void OnavisoClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String avisoEmp
        {
            get
            {
                return _avisoEmp;
            }
            set
            {
                OnavisoEmpChanging(value);
                ReportPropertyChanging("avisoEmp");
                _avisoEmp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("avisoEmp");
                OnavisoEmpChanged();
            }
        }
        private global::System.String _avisoEmp;
        partial void OnavisoEmpChanging(global::System.String value);
        partial void OnavisoEmpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comentarioPadraoCupom
        {
            get
            {
                return _comentarioPadraoCupom;
            }
            set
            {
                OncomentarioPadraoCupomChanging(value);
                ReportPropertyChanging("comentarioPadraoCupom");
                _comentarioPadraoCupom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioPadraoCupom");
                OncomentarioPadraoCupomChanged();
            }
        }
        private global::System.String _comentarioPadraoCupom;
        partial void OncomentarioPadraoCupomChanging(global::System.String value);
        partial void OncomentarioPadraoCupomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean usaECF
        {
            get
            {
                return _usaECF;
            }
            set
            {
                OnusaECFChanging(value);
                ReportPropertyChanging("usaECF");
                _usaECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaECF");
                OnusaECFChanged();
            }
        }
        private global::System.Boolean _usaECF;
        partial void OnusaECFChanging(global::System.Boolean value);
        partial void OnusaECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoExibeEstoque
        {
            get
            {
                return _naoExibeEstoque;
            }
            set
            {
                OnnaoExibeEstoqueChanging(value);
                ReportPropertyChanging("naoExibeEstoque");
                _naoExibeEstoque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoExibeEstoque");
                OnnaoExibeEstoqueChanged();
            }
        }
        private global::System.Boolean _naoExibeEstoque;
        partial void OnnaoExibeEstoqueChanging(global::System.Boolean value);
        partial void OnnaoExibeEstoqueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean exibeTodasPessoas
        {
            get
            {
                return _exibeTodasPessoas;
            }
            set
            {
                OnexibeTodasPessoasChanging(value);
                ReportPropertyChanging("exibeTodasPessoas");
                _exibeTodasPessoas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibeTodasPessoas");
                OnexibeTodasPessoasChanged();
            }
        }
        private global::System.Boolean _exibeTodasPessoas;
        partial void OnexibeTodasPessoasChanging(global::System.Boolean value);
        partial void OnexibeTodasPessoasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean asyncAdiciona
        {
            get
            {
                return _asyncAdiciona;
            }
            set
            {
                OnasyncAdicionaChanging(value);
                ReportPropertyChanging("asyncAdiciona");
                _asyncAdiciona = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("asyncAdiciona");
                OnasyncAdicionaChanged();
            }
        }
        private global::System.Boolean _asyncAdiciona;
        partial void OnasyncAdicionaChanging(global::System.Boolean value);
        partial void OnasyncAdicionaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean asyncCarrega
        {
            get
            {
                return _asyncCarrega;
            }
            set
            {
                OnasyncCarregaChanging(value);
                ReportPropertyChanging("asyncCarrega");
                _asyncCarrega = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("asyncCarrega");
                OnasyncCarregaChanged();
            }
        }
        private global::System.Boolean _asyncCarrega;
        partial void OnasyncCarregaChanging(global::System.Boolean value);
        partial void OnasyncCarregaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean avisaSemEstoqueInicial
        {
            get
            {
                return _avisaSemEstoqueInicial;
            }
            set
            {
                OnavisaSemEstoqueInicialChanging(value);
                ReportPropertyChanging("avisaSemEstoqueInicial");
                _avisaSemEstoqueInicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("avisaSemEstoqueInicial");
                OnavisaSemEstoqueInicialChanged();
            }
        }
        private global::System.Boolean _avisaSemEstoqueInicial;
        partial void OnavisaSemEstoqueInicialChanging(global::System.Boolean value);
        partial void OnavisaSemEstoqueInicialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean printProdForn
        {
            get
            {
                return _printProdForn;
            }
            set
            {
                OnprintProdFornChanging(value);
                ReportPropertyChanging("printProdForn");
                _printProdForn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("printProdForn");
                OnprintProdFornChanged();
            }
        }
        private global::System.Boolean _printProdForn;
        partial void OnprintProdFornChanging(global::System.Boolean value);
        partial void OnprintProdFornChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoCancelaItemVenda
        {
            get
            {
                return _naoCancelaItemVenda;
            }
            set
            {
                OnnaoCancelaItemVendaChanging(value);
                ReportPropertyChanging("naoCancelaItemVenda");
                _naoCancelaItemVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoCancelaItemVenda");
                OnnaoCancelaItemVendaChanged();
            }
        }
        private global::System.Boolean _naoCancelaItemVenda;
        partial void OnnaoCancelaItemVendaChanging(global::System.Boolean value);
        partial void OnnaoCancelaItemVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tipoDevolucaoPadrao
        {
            get
            {
                return _tipoDevolucaoPadrao;
            }
            set
            {
                OntipoDevolucaoPadraoChanging(value);
                ReportPropertyChanging("tipoDevolucaoPadrao");
                _tipoDevolucaoPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoDevolucaoPadrao");
                OntipoDevolucaoPadraoChanged();
            }
        }
        private global::System.Int32 _tipoDevolucaoPadrao;
        partial void OntipoDevolucaoPadraoChanging(global::System.Int32 value);
        partial void OntipoDevolucaoPadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoImprimeLogo
        {
            get
            {
                return _naoImprimeLogo;
            }
            set
            {
                OnnaoImprimeLogoChanging(value);
                ReportPropertyChanging("naoImprimeLogo");
                _naoImprimeLogo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimeLogo");
                OnnaoImprimeLogoChanged();
            }
        }
        private global::System.Boolean _naoImprimeLogo;
        partial void OnnaoImprimeLogoChanging(global::System.Boolean value);
        partial void OnnaoImprimeLogoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoImprimeGrade
        {
            get
            {
                return _naoImprimeGrade;
            }
            set
            {
                OnnaoImprimeGradeChanging(value);
                ReportPropertyChanging("naoImprimeGrade");
                _naoImprimeGrade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimeGrade");
                OnnaoImprimeGradeChanged();
            }
        }
        private global::System.Boolean _naoImprimeGrade;
        partial void OnnaoImprimeGradeChanging(global::System.Boolean value);
        partial void OnnaoImprimeGradeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tabelaProdutosPadrao
        {
            get
            {
                return _tabelaProdutosPadrao;
            }
            set
            {
                OntabelaProdutosPadraoChanging(value);
                ReportPropertyChanging("tabelaProdutosPadrao");
                _tabelaProdutosPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tabelaProdutosPadrao");
                OntabelaProdutosPadraoChanged();
            }
        }
        private global::System.String _tabelaProdutosPadrao;
        partial void OntabelaProdutosPadraoChanging(global::System.String value);
        partial void OntabelaProdutosPadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tabelaProdutosEtiquetas
        {
            get
            {
                return _tabelaProdutosEtiquetas;
            }
            set
            {
                OntabelaProdutosEtiquetasChanging(value);
                ReportPropertyChanging("tabelaProdutosEtiquetas");
                _tabelaProdutosEtiquetas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tabelaProdutosEtiquetas");
                OntabelaProdutosEtiquetasChanged();
            }
        }
        private global::System.String _tabelaProdutosEtiquetas;
        partial void OntabelaProdutosEtiquetasChanging(global::System.String value);
        partial void OntabelaProdutosEtiquetasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 buscaProdPadrao
        {
            get
            {
                return _buscaProdPadrao;
            }
            set
            {
                OnbuscaProdPadraoChanging(value);
                ReportPropertyChanging("buscaProdPadrao");
                _buscaProdPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaProdPadrao");
                OnbuscaProdPadraoChanged();
            }
        }
        private global::System.Int32 _buscaProdPadrao;
        partial void OnbuscaProdPadraoChanging(global::System.Int32 value);
        partial void OnbuscaProdPadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean usarBalancaEAN
        {
            get
            {
                return _usarBalancaEAN;
            }
            set
            {
                OnusarBalancaEANChanging(value);
                ReportPropertyChanging("usarBalancaEAN");
                _usarBalancaEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarBalancaEAN");
                OnusarBalancaEANChanged();
            }
        }
        private global::System.Boolean _usarBalancaEAN;
        partial void OnusarBalancaEANChanging(global::System.Boolean value);
        partial void OnusarBalancaEANChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal acreDescAutomatico
        {
            get
            {
                return _acreDescAutomatico;
            }
            set
            {
                OnacreDescAutomaticoChanging(value);
                ReportPropertyChanging("acreDescAutomatico");
                _acreDescAutomatico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acreDescAutomatico");
                OnacreDescAutomaticoChanged();
            }
        }
        private global::System.Decimal _acreDescAutomatico;
        partial void OnacreDescAutomaticoChanging(global::System.Decimal value);
        partial void OnacreDescAutomaticoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean tipoAcreDesc
        {
            get
            {
                return _tipoAcreDesc;
            }
            set
            {
                OntipoAcreDescChanging(value);
                ReportPropertyChanging("tipoAcreDesc");
                _tipoAcreDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAcreDesc");
                OntipoAcreDescChanged();
            }
        }
        private global::System.Boolean _tipoAcreDesc;
        partial void OntipoAcreDescChanging(global::System.Boolean value);
        partial void OntipoAcreDescChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean permiteLancaAcreSangria
        {
            get
            {
                return _permiteLancaAcreSangria;
            }
            set
            {
                OnpermiteLancaAcreSangriaChanging(value);
                ReportPropertyChanging("permiteLancaAcreSangria");
                _permiteLancaAcreSangria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteLancaAcreSangria");
                OnpermiteLancaAcreSangriaChanged();
            }
        }
        private global::System.Boolean _permiteLancaAcreSangria;
        partial void OnpermiteLancaAcreSangriaChanging(global::System.Boolean value);
        partial void OnpermiteLancaAcreSangriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean barRestaurante
        {
            get
            {
                return _barRestaurante;
            }
            set
            {
                OnbarRestauranteChanging(value);
                ReportPropertyChanging("barRestaurante");
                _barRestaurante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("barRestaurante");
                OnbarRestauranteChanged();
            }
        }
        private global::System.Boolean _barRestaurante;
        partial void OnbarRestauranteChanging(global::System.Boolean value);
        partial void OnbarRestauranteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean abrirReferenciaNovaVenda
        {
            get
            {
                return _abrirReferenciaNovaVenda;
            }
            set
            {
                OnabrirReferenciaNovaVendaChanging(value);
                ReportPropertyChanging("abrirReferenciaNovaVenda");
                _abrirReferenciaNovaVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("abrirReferenciaNovaVenda");
                OnabrirReferenciaNovaVendaChanged();
            }
        }
        private global::System.Boolean _abrirReferenciaNovaVenda;
        partial void OnabrirReferenciaNovaVendaChanging(global::System.Boolean value);
        partial void OnabrirReferenciaNovaVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean blockTipoBuscaProd
        {
            get
            {
                return _blockTipoBuscaProd;
            }
            set
            {
                OnblockTipoBuscaProdChanging(value);
                ReportPropertyChanging("blockTipoBuscaProd");
                _blockTipoBuscaProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("blockTipoBuscaProd");
                OnblockTipoBuscaProdChanged();
            }
        }
        private global::System.Boolean _blockTipoBuscaProd;
        partial void OnblockTipoBuscaProdChanging(global::System.Boolean value);
        partial void OnblockTipoBuscaProdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 buscaProdPadraoAdm
        {
            get
            {
                return _buscaProdPadraoAdm;
            }
            set
            {
                OnbuscaProdPadraoAdmChanging(value);
                ReportPropertyChanging("buscaProdPadraoAdm");
                _buscaProdPadraoAdm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaProdPadraoAdm");
                OnbuscaProdPadraoAdmChanged();
            }
        }
        private global::System.Int32 _buscaProdPadraoAdm;
        partial void OnbuscaProdPadraoAdmChanging(global::System.Int32 value);
        partial void OnbuscaProdPadraoAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean buscaAllFornNFe
        {
            get
            {
                return _buscaAllFornNFe;
            }
            set
            {
                OnbuscaAllFornNFeChanging(value);
                ReportPropertyChanging("buscaAllFornNFe");
                _buscaAllFornNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaAllFornNFe");
                OnbuscaAllFornNFeChanged();
            }
        }
        private global::System.Boolean _buscaAllFornNFe;
        partial void OnbuscaAllFornNFeChanging(global::System.Boolean value);
        partial void OnbuscaAllFornNFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean alertarAchaVariosProd
        {
            get
            {
                return _alertarAchaVariosProd;
            }
            set
            {
                OnalertarAchaVariosProdChanging(value);
                ReportPropertyChanging("alertarAchaVariosProd");
                _alertarAchaVariosProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("alertarAchaVariosProd");
                OnalertarAchaVariosProdChanged();
            }
        }
        private global::System.Boolean _alertarAchaVariosProd;
        partial void OnalertarAchaVariosProdChanging(global::System.Boolean value);
        partial void OnalertarAchaVariosProdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoImprmirInfoEmpNaoFiscal
        {
            get
            {
                return _naoImprmirInfoEmpNaoFiscal;
            }
            set
            {
                OnnaoImprmirInfoEmpNaoFiscalChanging(value);
                ReportPropertyChanging("naoImprmirInfoEmpNaoFiscal");
                _naoImprmirInfoEmpNaoFiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprmirInfoEmpNaoFiscal");
                OnnaoImprmirInfoEmpNaoFiscalChanged();
            }
        }
        private global::System.Boolean _naoImprmirInfoEmpNaoFiscal;
        partial void OnnaoImprmirInfoEmpNaoFiscalChanging(global::System.Boolean value);
        partial void OnnaoImprmirInfoEmpNaoFiscalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean buscaProdEnter
        {
            get
            {
                return _buscaProdEnter;
            }
            set
            {
                OnbuscaProdEnterChanging(value);
                ReportPropertyChanging("buscaProdEnter");
                _buscaProdEnter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaProdEnter");
                OnbuscaProdEnterChanged();
            }
        }
        private global::System.Boolean _buscaProdEnter;
        partial void OnbuscaProdEnterChanging(global::System.Boolean value);
        partial void OnbuscaProdEnterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoAtualizarProdBusca
        {
            get
            {
                return _naoAtualizarProdBusca;
            }
            set
            {
                OnnaoAtualizarProdBuscaChanging(value);
                ReportPropertyChanging("naoAtualizarProdBusca");
                _naoAtualizarProdBusca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAtualizarProdBusca");
                OnnaoAtualizarProdBuscaChanged();
            }
        }
        private global::System.Boolean _naoAtualizarProdBusca;
        partial void OnnaoAtualizarProdBuscaChanging(global::System.Boolean value);
        partial void OnnaoAtualizarProdBuscaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoImprmirDocCliEmpNaoFiscal
        {
            get
            {
                return _naoImprmirDocCliEmpNaoFiscal;
            }
            set
            {
                OnnaoImprmirDocCliEmpNaoFiscalChanging(value);
                ReportPropertyChanging("naoImprmirDocCliEmpNaoFiscal");
                _naoImprmirDocCliEmpNaoFiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprmirDocCliEmpNaoFiscal");
                OnnaoImprmirDocCliEmpNaoFiscalChanged();
            }
        }
        private global::System.Boolean _naoImprmirDocCliEmpNaoFiscal;
        partial void OnnaoImprmirDocCliEmpNaoFiscalChanging(global::System.Boolean value);
        partial void OnnaoImprmirDocCliEmpNaoFiscalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean imprimirViaCozinha
        {
            get
            {
                return _imprimirViaCozinha;
            }
            set
            {
                OnimprimirViaCozinhaChanging(value);
                ReportPropertyChanging("imprimirViaCozinha");
                _imprimirViaCozinha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirViaCozinha");
                OnimprimirViaCozinhaChanged();
            }
        }
        private global::System.Boolean _imprimirViaCozinha;
        partial void OnimprimirViaCozinhaChanging(global::System.Boolean value);
        partial void OnimprimirViaCozinhaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoUsaEANNFe
        {
            get
            {
                return _naoUsaEANNFe;
            }
            set
            {
                OnnaoUsaEANNFeChanging(value);
                ReportPropertyChanging("naoUsaEANNFe");
                _naoUsaEANNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoUsaEANNFe");
                OnnaoUsaEANNFeChanged();
            }
        }
        private global::System.Boolean _naoUsaEANNFe;
        partial void OnnaoUsaEANNFeChanging(global::System.Boolean value);
        partial void OnnaoUsaEANNFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean posicaoTotEsquerdaPDV
        {
            get
            {
                return _posicaoTotEsquerdaPDV;
            }
            set
            {
                OnposicaoTotEsquerdaPDVChanging(value);
                ReportPropertyChanging("posicaoTotEsquerdaPDV");
                _posicaoTotEsquerdaPDV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("posicaoTotEsquerdaPDV");
                OnposicaoTotEsquerdaPDVChanged();
            }
        }
        private global::System.Boolean _posicaoTotEsquerdaPDV;
        partial void OnposicaoTotEsquerdaPDVChanging(global::System.Boolean value);
        partial void OnposicaoTotEsquerdaPDVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoAtualizaProdIni
        {
            get
            {
                return _naoAtualizaProdIni;
            }
            set
            {
                OnnaoAtualizaProdIniChanging(value);
                ReportPropertyChanging("naoAtualizaProdIni");
                _naoAtualizaProdIni = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAtualizaProdIni");
                OnnaoAtualizaProdIniChanged();
            }
        }
        private global::System.Boolean _naoAtualizaProdIni;
        partial void OnnaoAtualizaProdIniChanging(global::System.Boolean value);
        partial void OnnaoAtualizaProdIniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 buscaProdAdm
        {
            get
            {
                return _buscaProdAdm;
            }
            set
            {
                OnbuscaProdAdmChanging(value);
                ReportPropertyChanging("buscaProdAdm");
                _buscaProdAdm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaProdAdm");
                OnbuscaProdAdmChanged();
            }
        }
        private global::System.Int32 _buscaProdAdm;
        partial void OnbuscaProdAdmChanging(global::System.Int32 value);
        partial void OnbuscaProdAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 buscaProdPdv
        {
            get
            {
                return _buscaProdPdv;
            }
            set
            {
                OnbuscaProdPdvChanging(value);
                ReportPropertyChanging("buscaProdPdv");
                _buscaProdPdv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaProdPdv");
                OnbuscaProdPdvChanged();
            }
        }
        private global::System.Int32 _buscaProdPdv;
        partial void OnbuscaProdPdvChanging(global::System.Int32 value);
        partial void OnbuscaProdPdvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean printInteligenteCupom
        {
            get
            {
                return _printInteligenteCupom;
            }
            set
            {
                OnprintInteligenteCupomChanging(value);
                ReportPropertyChanging("printInteligenteCupom");
                _printInteligenteCupom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("printInteligenteCupom");
                OnprintInteligenteCupomChanged();
            }
        }
        private global::System.Boolean _printInteligenteCupom;
        partial void OnprintInteligenteCupomChanging(global::System.Boolean value);
        partial void OnprintInteligenteCupomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 serieNFCE
        {
            get
            {
                return _serieNFCE;
            }
            set
            {
                OnserieNFCEChanging(value);
                ReportPropertyChanging("serieNFCE");
                _serieNFCE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serieNFCE");
                OnserieNFCEChanged();
            }
        }
        private global::System.Int32 _serieNFCE;
        partial void OnserieNFCEChanging(global::System.Int32 value);
        partial void OnserieNFCEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> nsuDFe
        {
            get
            {
                return _nsuDFe;
            }
            set
            {
                OnnsuDFeChanging(value);
                ReportPropertyChanging("nsuDFe");
                _nsuDFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nsuDFe");
                OnnsuDFeChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _nsuDFe;
        partial void OnnsuDFeChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnnsuDFeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String csc
        {
            get
            {
                return _csc;
            }
            set
            {
                OncscChanging(value);
                ReportPropertyChanging("csc");
                _csc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("csc");
                OncscChanged();
            }
        }
        private global::System.String _csc;
        partial void OncscChanging(global::System.String value);
        partial void OncscChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCSC
        {
            get
            {
                return _idCSC;
            }
            set
            {
                OnidCSCChanging(value);
                ReportPropertyChanging("idCSC");
                _idCSC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCSC");
                OnidCSCChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idCSC;
        partial void OnidCSCChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidCSCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NFCE
        {
            get
            {
                return _NFCE;
            }
            set
            {
                OnNFCEChanging(value);
                ReportPropertyChanging("NFCE");
                _NFCE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NFCE");
                OnNFCEChanged();
            }
        }
        private global::System.Boolean _NFCE;
        partial void OnNFCEChanging(global::System.Boolean value);
        partial void OnNFCEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NFCETodas
        {
            get
            {
                return _NFCETodas;
            }
            set
            {
                OnNFCETodasChanging(value);
                ReportPropertyChanging("NFCETodas");
                _NFCETodas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NFCETodas");
                OnNFCETodasChanged();
            }
        }
        private global::System.Boolean _NFCETodas;
        partial void OnNFCETodasChanging(global::System.Boolean value);
        partial void OnNFCETodasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 cupomXVendas
        {
            get
            {
                return _cupomXVendas;
            }
            set
            {
                OncupomXVendasChanging(value);
                ReportPropertyChanging("cupomXVendas");
                _cupomXVendas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cupomXVendas");
                OncupomXVendasChanged();
            }
        }
        private global::System.Int32 _cupomXVendas;
        partial void OncupomXVendasChanging(global::System.Int32 value);
        partial void OncupomXVendasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String obsDAV
        {
            get
            {
                return _obsDAV;
            }
            set
            {
                OnobsDAVChanging(value);
                ReportPropertyChanging("obsDAV");
                _obsDAV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsDAV");
                OnobsDAVChanged();
            }
        }
        private global::System.String _obsDAV;
        partial void OnobsDAVChanging(global::System.String value);
        partial void OnobsDAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String msgContingenciaNFEPadrao
        {
            get
            {
                return _msgContingenciaNFEPadrao;
            }
            set
            {
                OnmsgContingenciaNFEPadraoChanging(value);
                ReportPropertyChanging("msgContingenciaNFEPadrao");
                _msgContingenciaNFEPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msgContingenciaNFEPadrao");
                OnmsgContingenciaNFEPadraoChanged();
            }
        }
        private global::System.String _msgContingenciaNFEPadrao;
        partial void OnmsgContingenciaNFEPadraoChanging(global::System.String value);
        partial void OnmsgContingenciaNFEPadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String msgContingenciaNFE65
        {
            get
            {
                return _msgContingenciaNFE65;
            }
            set
            {
                OnmsgContingenciaNFE65Changing(value);
                ReportPropertyChanging("msgContingenciaNFE65");
                _msgContingenciaNFE65 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msgContingenciaNFE65");
                OnmsgContingenciaNFE65Changed();
            }
        }
        private global::System.String _msgContingenciaNFE65;
        partial void OnmsgContingenciaNFE65Changing(global::System.String value);
        partial void OnmsgContingenciaNFE65Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean usarContingenciaNFE65
        {
            get
            {
                return _usarContingenciaNFE65;
            }
            set
            {
                OnusarContingenciaNFE65Changing(value);
                ReportPropertyChanging("usarContingenciaNFE65");
                _usarContingenciaNFE65 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarContingenciaNFE65");
                OnusarContingenciaNFE65Changed();
            }
        }
        private global::System.Boolean _usarContingenciaNFE65;
        partial void OnusarContingenciaNFE65Changing(global::System.Boolean value);
        partial void OnusarContingenciaNFE65Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 viasContingenciaNFE65
        {
            get
            {
                return _viasContingenciaNFE65;
            }
            set
            {
                OnviasContingenciaNFE65Changing(value);
                ReportPropertyChanging("viasContingenciaNFE65");
                _viasContingenciaNFE65 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasContingenciaNFE65");
                OnviasContingenciaNFE65Changed();
            }
        }
        private global::System.Int32 _viasContingenciaNFE65;
        partial void OnviasContingenciaNFE65Changing(global::System.Int32 value);
        partial void OnviasContingenciaNFE65Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean contingenciaNFCeFalhaCom
        {
            get
            {
                return _contingenciaNFCeFalhaCom;
            }
            set
            {
                OncontingenciaNFCeFalhaComChanging(value);
                ReportPropertyChanging("contingenciaNFCeFalhaCom");
                _contingenciaNFCeFalhaCom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("contingenciaNFCeFalhaCom");
                OncontingenciaNFCeFalhaComChanged();
            }
        }
        private global::System.Boolean _contingenciaNFCeFalhaCom;
        partial void OncontingenciaNFCeFalhaComChanging(global::System.Boolean value);
        partial void OncontingenciaNFCeFalhaComChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean outroReciboBoleto
        {
            get
            {
                return _outroReciboBoleto;
            }
            set
            {
                OnoutroReciboBoletoChanging(value);
                ReportPropertyChanging("outroReciboBoleto");
                _outroReciboBoleto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outroReciboBoleto");
                OnoutroReciboBoletoChanged();
            }
        }
        private global::System.Boolean _outroReciboBoleto;
        partial void OnoutroReciboBoletoChanging(global::System.Boolean value);
        partial void OnoutroReciboBoletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean novaNFEEmitenteNoDestino
        {
            get
            {
                return _novaNFEEmitenteNoDestino;
            }
            set
            {
                OnnovaNFEEmitenteNoDestinoChanging(value);
                ReportPropertyChanging("novaNFEEmitenteNoDestino");
                _novaNFEEmitenteNoDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("novaNFEEmitenteNoDestino");
                OnnovaNFEEmitenteNoDestinoChanged();
            }
        }
        private global::System.Boolean _novaNFEEmitenteNoDestino;
        partial void OnnovaNFEEmitenteNoDestinoChanging(global::System.Boolean value);
        partial void OnnovaNFEEmitenteNoDestinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean exbiriFornBuscaProd
        {
            get
            {
                return _exbiriFornBuscaProd;
            }
            set
            {
                OnexbiriFornBuscaProdChanging(value);
                ReportPropertyChanging("exbiriFornBuscaProd");
                _exbiriFornBuscaProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exbiriFornBuscaProd");
                OnexbiriFornBuscaProdChanged();
            }
        }
        private global::System.Boolean _exbiriFornBuscaProd;
        partial void OnexbiriFornBuscaProdChanging(global::System.Boolean value);
        partial void OnexbiriFornBuscaProdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean abrirBuscaProdSempre
        {
            get
            {
                return _abrirBuscaProdSempre;
            }
            set
            {
                OnabrirBuscaProdSempreChanging(value);
                ReportPropertyChanging("abrirBuscaProdSempre");
                _abrirBuscaProdSempre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("abrirBuscaProdSempre");
                OnabrirBuscaProdSempreChanged();
            }
        }
        private global::System.Boolean _abrirBuscaProdSempre;
        partial void OnabrirBuscaProdSempreChanging(global::System.Boolean value);
        partial void OnabrirBuscaProdSempreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoPrintDesconto
        {
            get
            {
                return _naoPrintDesconto;
            }
            set
            {
                OnnaoPrintDescontoChanging(value);
                ReportPropertyChanging("naoPrintDesconto");
                _naoPrintDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoPrintDesconto");
                OnnaoPrintDescontoChanged();
            }
        }
        private global::System.Boolean _naoPrintDesconto;
        partial void OnnaoPrintDescontoChanging(global::System.Boolean value);
        partial void OnnaoPrintDescontoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoPrintAcrescimo
        {
            get
            {
                return _naoPrintAcrescimo;
            }
            set
            {
                OnnaoPrintAcrescimoChanging(value);
                ReportPropertyChanging("naoPrintAcrescimo");
                _naoPrintAcrescimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoPrintAcrescimo");
                OnnaoPrintAcrescimoChanged();
            }
        }
        private global::System.Boolean _naoPrintAcrescimo;
        partial void OnnaoPrintAcrescimoChanging(global::System.Boolean value);
        partial void OnnaoPrintAcrescimoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoFazerNotaDevolucao
        {
            get
            {
                return _naoFazerNotaDevolucao;
            }
            set
            {
                OnnaoFazerNotaDevolucaoChanging(value);
                ReportPropertyChanging("naoFazerNotaDevolucao");
                _naoFazerNotaDevolucao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoFazerNotaDevolucao");
                OnnaoFazerNotaDevolucaoChanged();
            }
        }
        private global::System.Boolean _naoFazerNotaDevolucao;
        partial void OnnaoFazerNotaDevolucaoChanging(global::System.Boolean value);
        partial void OnnaoFazerNotaDevolucaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comentarioPreVenda
        {
            get
            {
                return _comentarioPreVenda;
            }
            set
            {
                OncomentarioPreVendaChanging(value);
                ReportPropertyChanging("comentarioPreVenda");
                _comentarioPreVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioPreVenda");
                OncomentarioPreVendaChanged();
            }
        }
        private global::System.String _comentarioPreVenda;
        partial void OncomentarioPreVendaChanging(global::System.String value);
        partial void OncomentarioPreVendaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comentarioDAV
        {
            get
            {
                return _comentarioDAV;
            }
            set
            {
                OncomentarioDAVChanging(value);
                ReportPropertyChanging("comentarioDAV");
                _comentarioDAV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioDAV");
                OncomentarioDAVChanged();
            }
        }
        private global::System.String _comentarioDAV;
        partial void OncomentarioDAVChanging(global::System.String value);
        partial void OncomentarioDAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String avisoCobranca
        {
            get
            {
                return _avisoCobranca;
            }
            set
            {
                OnavisoCobrancaChanging(value);
                ReportPropertyChanging("avisoCobranca");
                _avisoCobranca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("avisoCobranca");
                OnavisoCobrancaChanged();
            }
        }
        private global::System.String _avisoCobranca;
        partial void OnavisoCobrancaChanging(global::System.String value);
        partial void OnavisoCobrancaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean pedirAtendenteMesa
        {
            get
            {
                return _pedirAtendenteMesa;
            }
            set
            {
                OnpedirAtendenteMesaChanging(value);
                ReportPropertyChanging("pedirAtendenteMesa");
                _pedirAtendenteMesa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirAtendenteMesa");
                OnpedirAtendenteMesaChanged();
            }
        }
        private global::System.Boolean _pedirAtendenteMesa;
        partial void OnpedirAtendenteMesaChanging(global::System.Boolean value);
        partial void OnpedirAtendenteMesaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 cobrancasFolha
        {
            get
            {
                return _cobrancasFolha;
            }
            set
            {
                OncobrancasFolhaChanging(value);
                ReportPropertyChanging("cobrancasFolha");
                _cobrancasFolha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cobrancasFolha");
                OncobrancasFolhaChanged();
            }
        }
        private global::System.Int32 _cobrancasFolha;
        partial void OncobrancasFolhaChanging(global::System.Int32 value);
        partial void OncobrancasFolhaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tituloCobranca
        {
            get
            {
                return _tituloCobranca;
            }
            set
            {
                OntituloCobrancaChanging(value);
                ReportPropertyChanging("tituloCobranca");
                _tituloCobranca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloCobranca");
                OntituloCobrancaChanged();
            }
        }
        private global::System.String _tituloCobranca;
        partial void OntituloCobrancaChanging(global::System.String value);
        partial void OntituloCobrancaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] certificadoDigitalFake
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_certificadoDigitalFake);
            }
            set
            {
                OncertificadoDigitalFakeChanging(value);
                ReportPropertyChanging("certificadoDigitalFake");
                _certificadoDigitalFake = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("certificadoDigitalFake");
                OncertificadoDigitalFakeChanged();
            }
        }
        private global::System.Byte[] _certificadoDigitalFake;
        partial void OncertificadoDigitalFakeChanging(global::System.Byte[] value);
        partial void OncertificadoDigitalFakeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String senhaCertificadoFake
        {
            get
            {
                return _senhaCertificadoFake;
            }
            set
            {
                OnsenhaCertificadoFakeChanging(value);
                ReportPropertyChanging("senhaCertificadoFake");
                _senhaCertificadoFake = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senhaCertificadoFake");
                OnsenhaCertificadoFakeChanged();
            }
        }
        private global::System.String _senhaCertificadoFake;
        partial void OnsenhaCertificadoFakeChanging(global::System.String value);
        partial void OnsenhaCertificadoFakeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 diasNFOffline
        {
            get
            {
                return _diasNFOffline;
            }
            set
            {
                OndiasNFOfflineChanging(value);
                ReportPropertyChanging("diasNFOffline");
                _diasNFOffline = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasNFOffline");
                OndiasNFOfflineChanged();
            }
        }
        private global::System.Int32 _diasNFOffline;
        partial void OndiasNFOfflineChanging(global::System.Int32 value);
        partial void OndiasNFOfflineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean atuProdMesa
        {
            get
            {
                return _atuProdMesa;
            }
            set
            {
                OnatuProdMesaChanging(value);
                ReportPropertyChanging("atuProdMesa");
                _atuProdMesa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atuProdMesa");
                OnatuProdMesaChanged();
            }
        }
        private global::System.Boolean _atuProdMesa;
        partial void OnatuProdMesaChanging(global::System.Boolean value);
        partial void OnatuProdMesaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comentarioOS
        {
            get
            {
                return _comentarioOS;
            }
            set
            {
                OncomentarioOSChanging(value);
                ReportPropertyChanging("comentarioOS");
                _comentarioOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioOS");
                OncomentarioOSChanged();
            }
        }
        private global::System.String _comentarioOS;
        partial void OncomentarioOSChanging(global::System.String value);
        partial void OncomentarioOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comentarioOSGenerica
        {
            get
            {
                return _comentarioOSGenerica;
            }
            set
            {
                OncomentarioOSGenericaChanging(value);
                ReportPropertyChanging("comentarioOSGenerica");
                _comentarioOSGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioOSGenerica");
                OncomentarioOSGenericaChanged();
            }
        }
        private global::System.String _comentarioOSGenerica;
        partial void OncomentarioOSGenericaChanging(global::System.String value);
        partial void OncomentarioOSGenericaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String instrucoesBoleto
        {
            get
            {
                return _instrucoesBoleto;
            }
            set
            {
                OninstrucoesBoletoChanging(value);
                ReportPropertyChanging("instrucoesBoleto");
                _instrucoesBoleto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instrucoesBoleto");
                OninstrucoesBoletoChanged();
            }
        }
        private global::System.String _instrucoesBoleto;
        partial void OninstrucoesBoletoChanging(global::System.String value);
        partial void OninstrucoesBoletoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorEntregaPadrao
        {
            get
            {
                return _valorEntregaPadrao;
            }
            set
            {
                OnvalorEntregaPadraoChanging(value);
                ReportPropertyChanging("valorEntregaPadrao");
                _valorEntregaPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorEntregaPadrao");
                OnvalorEntregaPadraoChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorEntregaPadrao;
        partial void OnvalorEntregaPadraoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorEntregaPadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorTiraEntrega
        {
            get
            {
                return _valorTiraEntrega;
            }
            set
            {
                OnvalorTiraEntregaChanging(value);
                ReportPropertyChanging("valorTiraEntrega");
                _valorTiraEntrega = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTiraEntrega");
                OnvalorTiraEntregaChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorTiraEntrega;
        partial void OnvalorTiraEntregaChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorTiraEntregaChanged();

        #endregion

    
        #region Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Empresas_ParametrosGerais", "ParametrosGerais")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ParametrosGerais ParametrosGerais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrosGerais>("DadosModel.FK_Empresas_ParametrosGerais", "ParametrosGerais").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrosGerais>("DadosModel.FK_Empresas_ParametrosGerais", "ParametrosGerais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ParametrosGerais> ParametrosGeraisReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrosGerais>("DadosModel.FK_Empresas_ParametrosGerais", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParametrosGerais>("DadosModel.FK_Empresas_ParametrosGerais", "ParametrosGerais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Empresas", "Funcionarios")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Funcionarios> Funcionarios
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Funcionarios>("DadosModel.FK_Funcionarios_Empresas", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Funcionarios>("DadosModel.FK_Funcionarios_Empresas", "Funcionarios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_Empresas", "DFe")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<DFe> DFe
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DFe>("DadosModel.FK_DFe_Empresas", "DFe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DFe>("DadosModel.FK_DFe_Empresas", "DFe", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Empresas_Pessoa", "Pessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Empresas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Empresas_Pessoa", "Pessoa").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Empresas_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Empresas_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
    
        #region Classes de Metadata parciais
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
        internal sealed partial class EmpresasMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int idEmpresa { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe se a empresa é insentivadora cultural (usado na NFS-e)")]
            public bool insentivadora_cultural { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe a série padrão para a geração de NF-e")]
            public int serieNFE { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe a série padrão para a geração de NFS-e (nota de serviço)")]
            public int serieNFSE { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe o número de dias de vencimento de um DAV (Orçamento)")]
            public int diasVencimentoDAV { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe a versão do XML da nota eletrônica Ex. 2.00")]
            public string versaoXMLNFe { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe a série padrão para a geração de notas manuais")]
            public int serieNotaManual { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe o código numérico usado na geração da chave da nf-e")]
            public int codigoNumericoNFe { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe o tipo de ambiente")]
            public int tipoAmbienteNFe { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public bool importacaoDadosDiaria { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.Nullable<global::System.DateTime> horarioImportacao { get; set; }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.Nullable<global::System.DateTime> validadeCertificadoDigital { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.Nullable<global::System.DateTime> ultimaImportacaoDados { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public byte[] certificadoDigital { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string stringConexaoLocal { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string descricaoCertificadoDigital { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.Nullable<int> idParametrosGerais { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public ParametrosGerais ParametrosGerais { get; set; }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public global::System.Data.Objects.DataClasses.EntityCollection<Funcionarios> Funcionarios { get; set; }

			private EmpresasMetadata()
			{
			}
        }

        #endregion
    }
    
    #endregion
}

#pragma warning restore 1591
