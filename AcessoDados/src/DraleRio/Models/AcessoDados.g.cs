namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ParametrosGerais : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _abaterEstoqueSaidaMesclado;
        private bool _academia;
        private System.Nullable<decimal> _aliquotaCOFINS;
        private System.Nullable<decimal> _aliquotaICMS;
        private System.Nullable<decimal> _aliquotaIPI;
        private System.Nullable<decimal> _aliquotaNotaPadrao;
        private System.Nullable<decimal> _aliquotaPIS;
        private bool _alteraPrecoRelatVenda;
        private bool _aplicarFreteImportaNFe;
        private bool _aplicarInfoFiscoProd;
        private bool _aplicarReducaoBaseCalculoProd;
        private bool _aplicarSeguroOutroImportaNFe;
        private bool _associacaoPetro;
        private bool _atualizarProdMultiEmpresa;
        private bool _atuDescProdImportNFE;
        private bool _autorizarDiretoNFEntradaSaida;
        private bool _blockLiberaPessoaDia;
        private string _bucketS3;
        private int _buscaPessoaPadrao;
        private EntityRef<CategoriaPagamento> _categoriaPagamento;
        private EntityRef<Categorias> _categorias;
        private bool _clienteConecte;
        private bool _clienteNaoDevedor;
        private bool _clienteRoupa;
        private bool _clienteWeb;
        private System.Nullable<int> _codigoModalidadeBaseCalculoICMS;
        private bool _codigoProdutoSequencial;
        private System.Nullable<int> _codigoRegimeTributarioProd;
        private string _codigoSituacaoTributariaECF;
        private string _codigoSituacaoTributariaICMS;
        private string _codigoUnidade;
        private System.Nullable<bool> _comercializavel;
        private System.Nullable<decimal> _comissao;
        private decimal _comissaoParceiro;
        private bool _confirmarImprimeNota65;
        private bool _converteOSGenericaPreVenda;
        private bool _converteOSPreVenda;
        private decimal _creditoContaPessoaPadrao;
        private bool _cruzarEANImportarNFe;
        private System.Nullable<System.DateTime> _dataBackupNuvem;
        private System.Nullable<System.DateTime> _dataSeqVenda;
        private System.Nullable<System.DateTime> _dataSincContaPessoa;
        private System.Nullable<System.DateTime> _dataSincVendidos;
        private System.Nullable<System.DateTime> _dataUltAtuProdutos;
        private System.Nullable<System.DateTime> _dataUltAtuUsuarios;
        private System.Nullable<System.DateTime> _dataVerificacao;
        private System.Nullable<System.DateTime> _dataVerificaEstoqueMultiEmpresa;
        private EntityRef<Departamentos> _departamentos;
        private bool _descontoItensDeeeeeeeeeeeeeeeeeeeevolucao;
        private string _descricao;
        private bool _descricaoFornNota;
        private string _descricaoOcorrenciaOS;
        private string _descricaoOcorrenciaOSGenerica;
        private System.Nullable<int> _diaFechamentoMes;
        private System.Nullable<int> _diaLicencaLocal;
        private System.Nullable<int> _diasBloqContaCliente;
        private System.Nullable<int> _diasGarantia;
        private int _diasOrcamentoExpira;
        private int _diaVencimentoPadrao;
        private bool _diferenciarDescricaoProdForn;
        private string _documentoLicenca;
        private EntityCollection<Empresas> _empresas;
        private string _endConsultaCNPJ;
        private string _enderecoNetCore;
        private string _enderecoServidorCovid;
        private string _enderecoSisExterno;
        private string _enderecoSisLocal;
        private string _endServCoreLocal;
        private string _endServidorApp;
        private string _endServS3;
        private bool _exibirAjuda;
        private bool _exibirEndClienteNaBusca;
        private bool _exibirTotaisNoFechamento2;
        private bool _exibirTotNotasCX;
        private bool _fazerBackupNuvem;
        private bool _fecharPreVendaEntrega;
        private bool _finalizarCarrinhoVenda;
        private int _freteKmMax;
        private bool _gerarCredEntSaiForn;
        private bool _gerarCreditoPessoaVendDev;
        private System.Nullable<bool> _gerarEtiquetas;
        private bool _gerarNotaKitProd;
        private bool _gravarImgPasta;
        private bool _habilitarMdfe;
        private int _horarioVerao;
        private bool _icmsGeralImportNFE;
        private System.Nullable<int> _idCategorias;
        private System.Nullable<int> _idCategoriasPagamento;
        private System.Nullable<int> _idDepartamentos;
        private System.Nullable<int> _idFinalidadeNotaNFE;
        private System.Nullable<int> _idFinalidadeProdutos;
        private System.Nullable<int> _idNaturezaOpeDevolucao;
        private System.Nullable<int> _idNaturezaOpeSAT;
        private System.Nullable<int> _idNaturezaOpeVenda;
        private System.Nullable<int> _idNaturezaOpeVendaEmp;
        private System.Nullable<int> _idOrigemICMS;
        private System.Nullable<int> _idParametrizacaoPreco;
        private int _idParametrosGerais;
        private System.Nullable<int> _idTipoProduto;
        private string _imgPasta;
        private bool _impClienteNoComprovante;
        private bool _importarUsarICMS500emST;
        private bool _impressaoFechamento2;
        private bool _imprimeDupNFEHTML;
        private bool _imprimeDupRecebeHTML;
        private bool _imprimeViaInternaOS;
        private bool _imprimeViaInternaOSGenerica;
        private bool _imprimirCodFornRomaneio;
        private bool _imprimirEANRomaneio;
        private bool _imprimirPromissoria;
        private bool _imprimirRecibo;
        private bool _incluirDiferencialICMS;
        private bool _incluirPodutoMultiEmpresa;
        private string _incluirProdOS;
        private bool _incluirQuebraCaixaVendas;
        private bool _incluirSTNFe;
        private decimal _indiceFuncVend;
        private bool _informarSerialProdDepois;
        private bool _integrarEstoqueSite;
        private decimal _jurosDuplicataRecebe;
        private decimal _jurosDuplicataRecebeAntes;
        private decimal _jurosMes;
        private bool _lancaDireto;
        private bool _lancarCliDocPdv;
        private bool _lancaSangriaAcrescimoFechamento;
        private string _localizarServLocal;
        private bool _mantemBuscaClienteDefinida;
        private bool _mantemBuscaProdutoDefinida;
        private bool _manterLogado;
        private bool _marcaFinalizaEntradaSaidaManual;
        private int _margemArgox;
        private int _margemArgoxEt2;
        private int _margemArgoxEt3;
        private decimal _margemEsq30;
        private decimal _margemEsq80;
        private decimal _margemTopo30;
        private decimal _margemTopo80;
        private int _maxGarantiaProd;
        private int _modeloEtiqueta;
        private bool _naoAbaterDevolucaoPreVenda;
        private bool _naoAbaterEmpresaEntradaSaida;
        private bool _naoAtuTaxaBairros;
        private bool _naoBloquearPessoas;
        private bool _naoExibirCustoEntradaSaida;
        private bool _naoExibirTotaisEntradaSaida;
        private bool _naoGerarPreVendaOS;
        private bool _naoGerarPreVendaOSGenerica;
        private bool _naoGerarSangriaVenda;
        private bool _naoIncluirItensRelat;
        private bool _naoIncluirItensSemNotaVenda;
        private bool _naoMudarPrecoProd;
        private bool _naoPedeDocPessoa;
        private bool _naoPedeEnderecoPessoa;
        private bool _naoPermitirPreVendaVendaModificada;
        private bool _naoVenderPessoaBloq;
        private bool _naoVenderSemEstoque;
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE1;
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE2;
        private string _ncmPadrao;
        private string _nomeEmpresaWhatsApp;
        private bool _notaProgSefaz;
        private System.Nullable<bool> _novidade;
        private int _numNFESinc;
        private bool _obrigaMotivoEntradaSaida;
        private bool _osGenericaToCupom;
        private bool _osMoveisPlanejados;
        private bool _osToCupom;
        private bool _outraOS;
        private bool _outraOSGenerica;
        private bool _padrao;
        private EntityRef<ParametrizacaoPreco> _parametrizacaoPreco;
        private string _pathBackupNuvem;
        private string _pathBackupSistema;
        private string _pathCovid;
        private bool _pedeCelularPessoa;
        private bool _pedeEmailPessoa;
        private bool _pedeMotivoProdOS;
        private bool _pedeMotivoProdOSGenerica;
        private bool _pedeTelefonePessoa;
        private bool _pedirClienteNaVenda;
        private bool _pedirDocPessoaCredVenda;
        private bool _pedirMotivoaoRemoverItemVenda;
        private bool _pedirMotivoRemoveItemPreVenda;
        private bool _pedirNCMProd;
        private bool _pedirTipoEntradaSaida;
        private bool _pemitirAterarDataVenda;
        private decimal _percentualNota55;
        private decimal _percentualNota65;
        private decimal _percentualNotaControle;
        private bool _permiteAlterarPreco;
        private bool _permiteEntradaOS;
        private bool _permiteEntradaOSGenerica;
        private bool _permiteLancaAcreSangria;
        private bool _petShop;
        private bool _podeRepetirCodForn;
        private decimal _porcentagemBonus;
        private string _prazosOS;
        private string _prazosOSGenerica;
        private decimal _precoFreteKm;
        private decimal _precoSemFrete;
        private bool _printInteligenteCupom;
        private bool _prodAvistaCredDeb;
        private System.Nullable<System.DateTime> _proximaDataLicencaLocal;
        private string _regimeNotaPadrao;
        private bool _sendEMAILNFe;
        private string _senhaWhatsApp;
        private bool _seprarItensComSemNotaVenda;
        private System.Nullable<int> _seqVenda;
        private bool _servicoSeparadoPreVenda;
        private bool _setaDinheiroNoTrocoFica;
        private bool _sincMultiEmpImportNfe;
        private bool _sincNCMEANWelreRen;
        private int _tamCodNoBarrasBal;
        private bool _telaConfereFinalizar;
        private System.Nullable<bool> _temGarantia;
        private bool _tirarDuplicadosCustosValores;
        private bool _tirarZeroCodFornImportacao;
        private string _tokenApp;
        private int _toleranciaBlockPessoa;
        private System.Nullable<int> _toleranciaLicencaLocal;
        private bool _tratarDuplicidadeCodProd;
        private System.Nullable<int> _ultimoCodigoSequencial;
        private bool _unicoEAN;
        private EntityRef<UnidadeMedida> _unidadeMedida;
        private bool _usaBonusPessoa;
        private bool _usaEstoqueReservadoOS;
        private bool _usaEstoqueReservadoOSGenerica;
        private bool _usaFechamentoCaixa2;
        private bool _usaProdPDV;
        private bool _usaProdPDVIgnoraProd;
        private bool _usarBucketS3;
        private bool _usarWhatsApp;
        private bool _usaTrocoFica;
        private string _usuarioWhatsApp;
        private bool _validaSimplesNFEManual;
        private decimal _valorSinalizaPessoa;
        private System.Nullable<bool> _vendidoSeparadamente;
        private bool _verificaEstoqueProduto;
        private bool _verificaLimitePessoa;
        private bool _verificarLicenca;
        private bool _verificarLicencaLocal;
        private bool _verificarSinalizacao;
        private string _webServiceWelreRen;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnabaterEstoqueSaidaMescladoChanging(bool value);
        partial void OnabaterEstoqueSaidaMescladoChanged();
        partial void OnacademiaChanging(bool value);
        partial void OnacademiaChanged();
        partial void OnaliquotaCOFINSChanging(System.Nullable<decimal> value);
        partial void OnaliquotaCOFINSChanged();
        partial void OnaliquotaICMSChanging(System.Nullable<decimal> value);
        partial void OnaliquotaICMSChanged();
        partial void OnaliquotaIPIChanging(System.Nullable<decimal> value);
        partial void OnaliquotaIPIChanged();
        partial void OnaliquotaNotaPadraoChanging(System.Nullable<decimal> value);
        partial void OnaliquotaNotaPadraoChanged();
        partial void OnaliquotaPISChanging(System.Nullable<decimal> value);
        partial void OnaliquotaPISChanged();
        partial void OnalteraPrecoRelatVendaChanging(bool value);
        partial void OnalteraPrecoRelatVendaChanged();
        partial void OnaplicarFreteImportaNFeChanging(bool value);
        partial void OnaplicarFreteImportaNFeChanged();
        partial void OnaplicarInfoFiscoProdChanging(bool value);
        partial void OnaplicarInfoFiscoProdChanged();
        partial void OnaplicarReducaoBaseCalculoProdChanging(bool value);
        partial void OnaplicarReducaoBaseCalculoProdChanged();
        partial void OnaplicarSeguroOutroImportaNFeChanging(bool value);
        partial void OnaplicarSeguroOutroImportaNFeChanged();
        partial void OnassociacaoPetroChanging(bool value);
        partial void OnassociacaoPetroChanged();
        partial void OnatualizarProdMultiEmpresaChanging(bool value);
        partial void OnatualizarProdMultiEmpresaChanged();
        partial void OnatuDescProdImportNFEChanging(bool value);
        partial void OnatuDescProdImportNFEChanged();
        partial void OnautorizarDiretoNFEntradaSaidaChanging(bool value);
        partial void OnautorizarDiretoNFEntradaSaidaChanged();
        partial void OnblockLiberaPessoaDiaChanging(bool value);
        partial void OnblockLiberaPessoaDiaChanged();
        partial void OnbucketS3Changing(string value);
        partial void OnbucketS3Changed();
        partial void OnbuscaPessoaPadraoChanging(int value);
        partial void OnbuscaPessoaPadraoChanged();
        partial void OnclienteConecteChanging(bool value);
        partial void OnclienteConecteChanged();
        partial void OnclienteNaoDevedorChanging(bool value);
        partial void OnclienteNaoDevedorChanged();
        partial void OnclienteRoupaChanging(bool value);
        partial void OnclienteRoupaChanged();
        partial void OnclienteWebChanging(bool value);
        partial void OnclienteWebChanged();
        partial void OncodigoModalidadeBaseCalculoICMSChanging(System.Nullable<int> value);
        partial void OncodigoModalidadeBaseCalculoICMSChanged();
        partial void OncodigoProdutoSequencialChanging(bool value);
        partial void OncodigoProdutoSequencialChanged();
        partial void OncodigoRegimeTributarioProdChanging(System.Nullable<int> value);
        partial void OncodigoRegimeTributarioProdChanged();
        partial void OncodigoSituacaoTributariaECFChanging(string value);
        partial void OncodigoSituacaoTributariaECFChanged();
        partial void OncodigoSituacaoTributariaICMSChanging(string value);
        partial void OncodigoSituacaoTributariaICMSChanged();
        partial void OncodigoUnidadeChanging(string value);
        partial void OncodigoUnidadeChanged();
        partial void OncomercializavelChanging(System.Nullable<bool> value);
        partial void OncomercializavelChanged();
        partial void OncomissaoChanging(System.Nullable<decimal> value);
        partial void OncomissaoChanged();
        partial void OncomissaoParceiroChanging(decimal value);
        partial void OncomissaoParceiroChanged();
        partial void OnconfirmarImprimeNota65Changing(bool value);
        partial void OnconfirmarImprimeNota65Changed();
        partial void OnconverteOSGenericaPreVendaChanging(bool value);
        partial void OnconverteOSGenericaPreVendaChanged();
        partial void OnconverteOSPreVendaChanging(bool value);
        partial void OnconverteOSPreVendaChanged();
        partial void OncreditoContaPessoaPadraoChanging(decimal value);
        partial void OncreditoContaPessoaPadraoChanged();
        partial void OncruzarEANImportarNFeChanging(bool value);
        partial void OncruzarEANImportarNFeChanged();
        partial void OndataBackupNuvemChanging(System.Nullable<System.DateTime> value);
        partial void OndataBackupNuvemChanged();
        partial void OndataSeqVendaChanging(System.Nullable<System.DateTime> value);
        partial void OndataSeqVendaChanged();
        partial void OndataSincContaPessoaChanging(System.Nullable<System.DateTime> value);
        partial void OndataSincContaPessoaChanged();
        partial void OndataSincVendidosChanging(System.Nullable<System.DateTime> value);
        partial void OndataSincVendidosChanged();
        partial void OndataUltAtuProdutosChanging(System.Nullable<System.DateTime> value);
        partial void OndataUltAtuProdutosChanged();
        partial void OndataUltAtuUsuariosChanging(System.Nullable<System.DateTime> value);
        partial void OndataUltAtuUsuariosChanged();
        partial void OndataVerificacaoChanging(System.Nullable<System.DateTime> value);
        partial void OndataVerificacaoChanged();
        partial void OndataVerificaEstoqueMultiEmpresaChanging(System.Nullable<System.DateTime> value);
        partial void OndataVerificaEstoqueMultiEmpresaChanged();
        partial void OndescontoItensDeeeeeeeeeeeeeeeeeeeevolucaoChanging(bool value);
        partial void OndescontoItensDeeeeeeeeeeeeeeeeeeeevolucaoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OndescricaoFornNotaChanging(bool value);
        partial void OndescricaoFornNotaChanged();
        partial void OndescricaoOcorrenciaOSChanging(string value);
        partial void OndescricaoOcorrenciaOSChanged();
        partial void OndescricaoOcorrenciaOSGenericaChanging(string value);
        partial void OndescricaoOcorrenciaOSGenericaChanged();
        partial void OndiaFechamentoMesChanging(System.Nullable<int> value);
        partial void OndiaFechamentoMesChanged();
        partial void OndiaLicencaLocalChanging(System.Nullable<int> value);
        partial void OndiaLicencaLocalChanged();
        partial void OndiasBloqContaClienteChanging(System.Nullable<int> value);
        partial void OndiasBloqContaClienteChanged();
        partial void OndiasGarantiaChanging(System.Nullable<int> value);
        partial void OndiasGarantiaChanged();
        partial void OndiasOrcamentoExpiraChanging(int value);
        partial void OndiasOrcamentoExpiraChanged();
        partial void OndiaVencimentoPadraoChanging(int value);
        partial void OndiaVencimentoPadraoChanged();
        partial void OndiferenciarDescricaoProdFornChanging(bool value);
        partial void OndiferenciarDescricaoProdFornChanged();
        partial void OndocumentoLicencaChanging(string value);
        partial void OndocumentoLicencaChanged();
        partial void OnendConsultaCNPJChanging(string value);
        partial void OnendConsultaCNPJChanged();
        partial void OnenderecoNetCoreChanging(string value);
        partial void OnenderecoNetCoreChanged();
        partial void OnenderecoServidorCovidChanging(string value);
        partial void OnenderecoServidorCovidChanged();
        partial void OnenderecoSisExternoChanging(string value);
        partial void OnenderecoSisExternoChanged();
        partial void OnenderecoSisLocalChanging(string value);
        partial void OnenderecoSisLocalChanged();
        partial void OnendServCoreLocalChanging(string value);
        partial void OnendServCoreLocalChanged();
        partial void OnendServidorAppChanging(string value);
        partial void OnendServidorAppChanged();
        partial void OnendServS3Changing(string value);
        partial void OnendServS3Changed();
        partial void OnexibirAjudaChanging(bool value);
        partial void OnexibirAjudaChanged();
        partial void OnexibirEndClienteNaBuscaChanging(bool value);
        partial void OnexibirEndClienteNaBuscaChanged();
        partial void OnexibirTotaisNoFechamento2Changing(bool value);
        partial void OnexibirTotaisNoFechamento2Changed();
        partial void OnexibirTotNotasCXChanging(bool value);
        partial void OnexibirTotNotasCXChanged();
        partial void OnfazerBackupNuvemChanging(bool value);
        partial void OnfazerBackupNuvemChanged();
        partial void OnfecharPreVendaEntregaChanging(bool value);
        partial void OnfecharPreVendaEntregaChanged();
        partial void OnfinalizarCarrinhoVendaChanging(bool value);
        partial void OnfinalizarCarrinhoVendaChanged();
        partial void OnfreteKmMaxChanging(int value);
        partial void OnfreteKmMaxChanged();
        partial void OngerarCredEntSaiFornChanging(bool value);
        partial void OngerarCredEntSaiFornChanged();
        partial void OngerarCreditoPessoaVendDevChanging(bool value);
        partial void OngerarCreditoPessoaVendDevChanged();
        partial void OngerarEtiquetasChanging(System.Nullable<bool> value);
        partial void OngerarEtiquetasChanged();
        partial void OngerarNotaKitProdChanging(bool value);
        partial void OngerarNotaKitProdChanged();
        partial void OngravarImgPastaChanging(bool value);
        partial void OngravarImgPastaChanged();
        partial void OnhabilitarMdfeChanging(bool value);
        partial void OnhabilitarMdfeChanged();
        partial void OnhorarioVeraoChanging(int value);
        partial void OnhorarioVeraoChanged();
        partial void OnicmsGeralImportNFEChanging(bool value);
        partial void OnicmsGeralImportNFEChanged();
        partial void OnidCategoriasChanging(System.Nullable<int> value);
        partial void OnidCategoriasChanged();
        partial void OnidCategoriasPagamentoChanging(System.Nullable<int> value);
        partial void OnidCategoriasPagamentoChanged();
        partial void OnidDepartamentosChanging(System.Nullable<int> value);
        partial void OnidDepartamentosChanged();
        partial void OnidFinalidadeNotaNFEChanging(System.Nullable<int> value);
        partial void OnidFinalidadeNotaNFEChanged();
        partial void OnidFinalidadeProdutosChanging(System.Nullable<int> value);
        partial void OnidFinalidadeProdutosChanged();
        partial void OnidNaturezaOpeDevolucaoChanging(System.Nullable<int> value);
        partial void OnidNaturezaOpeDevolucaoChanged();
        partial void OnidNaturezaOpeSATChanging(System.Nullable<int> value);
        partial void OnidNaturezaOpeSATChanged();
        partial void OnidNaturezaOpeVendaChanging(System.Nullable<int> value);
        partial void OnidNaturezaOpeVendaChanged();
        partial void OnidNaturezaOpeVendaEmpChanging(System.Nullable<int> value);
        partial void OnidNaturezaOpeVendaEmpChanged();
        partial void OnidOrigemICMSChanging(System.Nullable<int> value);
        partial void OnidOrigemICMSChanged();
        partial void OnidParametrizacaoPrecoChanging(System.Nullable<int> value);
        partial void OnidParametrizacaoPrecoChanged();
        partial void OnidParametrosGeraisChanging(int value);
        partial void OnidParametrosGeraisChanged();
        partial void OnidTipoProdutoChanging(System.Nullable<int> value);
        partial void OnidTipoProdutoChanged();
        partial void OnimgPastaChanging(string value);
        partial void OnimgPastaChanged();
        partial void OnimpClienteNoComprovanteChanging(bool value);
        partial void OnimpClienteNoComprovanteChanged();
        partial void OnimportarUsarICMS500emSTChanging(bool value);
        partial void OnimportarUsarICMS500emSTChanged();
        partial void OnimpressaoFechamento2Changing(bool value);
        partial void OnimpressaoFechamento2Changed();
        partial void OnimprimeDupNFEHTMLChanging(bool value);
        partial void OnimprimeDupNFEHTMLChanged();
        partial void OnimprimeDupRecebeHTMLChanging(bool value);
        partial void OnimprimeDupRecebeHTMLChanged();
        partial void OnimprimeViaInternaOSChanging(bool value);
        partial void OnimprimeViaInternaOSChanged();
        partial void OnimprimeViaInternaOSGenericaChanging(bool value);
        partial void OnimprimeViaInternaOSGenericaChanged();
        partial void OnimprimirCodFornRomaneioChanging(bool value);
        partial void OnimprimirCodFornRomaneioChanged();
        partial void OnimprimirEANRomaneioChanging(bool value);
        partial void OnimprimirEANRomaneioChanged();
        partial void OnimprimirPromissoriaChanging(bool value);
        partial void OnimprimirPromissoriaChanged();
        partial void OnimprimirReciboChanging(bool value);
        partial void OnimprimirReciboChanged();
        partial void OnincluirDiferencialICMSChanging(bool value);
        partial void OnincluirDiferencialICMSChanged();
        partial void OnincluirPodutoMultiEmpresaChanging(bool value);
        partial void OnincluirPodutoMultiEmpresaChanged();
        partial void OnincluirProdOSChanging(string value);
        partial void OnincluirProdOSChanged();
        partial void OnincluirQuebraCaixaVendasChanging(bool value);
        partial void OnincluirQuebraCaixaVendasChanged();
        partial void OnincluirSTNFeChanging(bool value);
        partial void OnincluirSTNFeChanged();
        partial void OnindiceFuncVendChanging(decimal value);
        partial void OnindiceFuncVendChanged();
        partial void OninformarSerialProdDepoisChanging(bool value);
        partial void OninformarSerialProdDepoisChanged();
        partial void OnintegrarEstoqueSiteChanging(bool value);
        partial void OnintegrarEstoqueSiteChanged();
        partial void OnjurosDuplicataRecebeChanging(decimal value);
        partial void OnjurosDuplicataRecebeChanged();
        partial void OnjurosDuplicataRecebeAntesChanging(decimal value);
        partial void OnjurosDuplicataRecebeAntesChanged();
        partial void OnjurosMesChanging(decimal value);
        partial void OnjurosMesChanged();
        partial void OnlancaDiretoChanging(bool value);
        partial void OnlancaDiretoChanged();
        partial void OnlancarCliDocPdvChanging(bool value);
        partial void OnlancarCliDocPdvChanged();
        partial void OnlancaSangriaAcrescimoFechamentoChanging(bool value);
        partial void OnlancaSangriaAcrescimoFechamentoChanged();
        partial void OnlocalizarServLocalChanging(string value);
        partial void OnlocalizarServLocalChanged();
        partial void OnmantemBuscaClienteDefinidaChanging(bool value);
        partial void OnmantemBuscaClienteDefinidaChanged();
        partial void OnmantemBuscaProdutoDefinidaChanging(bool value);
        partial void OnmantemBuscaProdutoDefinidaChanged();
        partial void OnmanterLogadoChanging(bool value);
        partial void OnmanterLogadoChanged();
        partial void OnmarcaFinalizaEntradaSaidaManualChanging(bool value);
        partial void OnmarcaFinalizaEntradaSaidaManualChanged();
        partial void OnmargemArgoxChanging(int value);
        partial void OnmargemArgoxChanged();
        partial void OnmargemArgoxEt2Changing(int value);
        partial void OnmargemArgoxEt2Changed();
        partial void OnmargemArgoxEt3Changing(int value);
        partial void OnmargemArgoxEt3Changed();
        partial void OnmargemEsq30Changing(decimal value);
        partial void OnmargemEsq30Changed();
        partial void OnmargemEsq80Changing(decimal value);
        partial void OnmargemEsq80Changed();
        partial void OnmargemTopo30Changing(decimal value);
        partial void OnmargemTopo30Changed();
        partial void OnmargemTopo80Changing(decimal value);
        partial void OnmargemTopo80Changed();
        partial void OnmaxGarantiaProdChanging(int value);
        partial void OnmaxGarantiaProdChanged();
        partial void OnmodeloEtiquetaChanging(int value);
        partial void OnmodeloEtiquetaChanged();
        partial void OnnaoAbaterDevolucaoPreVendaChanging(bool value);
        partial void OnnaoAbaterDevolucaoPreVendaChanged();
        partial void OnnaoAbaterEmpresaEntradaSaidaChanging(bool value);
        partial void OnnaoAbaterEmpresaEntradaSaidaChanged();
        partial void OnnaoAtuTaxaBairrosChanging(bool value);
        partial void OnnaoAtuTaxaBairrosChanged();
        partial void OnnaoBloquearPessoasChanging(bool value);
        partial void OnnaoBloquearPessoasChanged();
        partial void OnnaoExibirCustoEntradaSaidaChanging(bool value);
        partial void OnnaoExibirCustoEntradaSaidaChanged();
        partial void OnnaoExibirTotaisEntradaSaidaChanging(bool value);
        partial void OnnaoExibirTotaisEntradaSaidaChanged();
        partial void OnnaoGerarPreVendaOSChanging(bool value);
        partial void OnnaoGerarPreVendaOSChanged();
        partial void OnnaoGerarPreVendaOSGenericaChanging(bool value);
        partial void OnnaoGerarPreVendaOSGenericaChanged();
        partial void OnnaoGerarSangriaVendaChanging(bool value);
        partial void OnnaoGerarSangriaVendaChanged();
        partial void OnnaoIncluirItensRelatChanging(bool value);
        partial void OnnaoIncluirItensRelatChanged();
        partial void OnnaoIncluirItensSemNotaVendaChanging(bool value);
        partial void OnnaoIncluirItensSemNotaVendaChanged();
        partial void OnnaoMudarPrecoProdChanging(bool value);
        partial void OnnaoMudarPrecoProdChanged();
        partial void OnnaoPedeDocPessoaChanging(bool value);
        partial void OnnaoPedeDocPessoaChanged();
        partial void OnnaoPedeEnderecoPessoaChanging(bool value);
        partial void OnnaoPedeEnderecoPessoaChanged();
        partial void OnnaoPermitirPreVendaVendaModificadaChanging(bool value);
        partial void OnnaoPermitirPreVendaVendaModificadaChanged();
        partial void OnnaoVenderPessoaBloqChanging(bool value);
        partial void OnnaoVenderPessoaBloqChanged();
        partial void OnnaoVenderSemEstoqueChanging(bool value);
        partial void OnnaoVenderSemEstoqueChanged();
        partial void OnncmPadraoChanging(string value);
        partial void OnncmPadraoChanged();
        partial void OnnomeEmpresaWhatsAppChanging(string value);
        partial void OnnomeEmpresaWhatsAppChanged();
        partial void OnnotaProgSefazChanging(bool value);
        partial void OnnotaProgSefazChanged();
        partial void OnnovidadeChanging(System.Nullable<bool> value);
        partial void OnnovidadeChanged();
        partial void OnnumNFESincChanging(int value);
        partial void OnnumNFESincChanged();
        partial void OnobrigaMotivoEntradaSaidaChanging(bool value);
        partial void OnobrigaMotivoEntradaSaidaChanged();
        partial void OnosGenericaToCupomChanging(bool value);
        partial void OnosGenericaToCupomChanged();
        partial void OnosMoveisPlanejadosChanging(bool value);
        partial void OnosMoveisPlanejadosChanged();
        partial void OnosToCupomChanging(bool value);
        partial void OnosToCupomChanged();
        partial void OnoutraOSChanging(bool value);
        partial void OnoutraOSChanged();
        partial void OnoutraOSGenericaChanging(bool value);
        partial void OnoutraOSGenericaChanged();
        partial void OnpadraoChanging(bool value);
        partial void OnpadraoChanged();
        partial void OnpathBackupNuvemChanging(string value);
        partial void OnpathBackupNuvemChanged();
        partial void OnpathBackupSistemaChanging(string value);
        partial void OnpathBackupSistemaChanged();
        partial void OnpathCovidChanging(string value);
        partial void OnpathCovidChanged();
        partial void OnpedeCelularPessoaChanging(bool value);
        partial void OnpedeCelularPessoaChanged();
        partial void OnpedeEmailPessoaChanging(bool value);
        partial void OnpedeEmailPessoaChanged();
        partial void OnpedeMotivoProdOSChanging(bool value);
        partial void OnpedeMotivoProdOSChanged();
        partial void OnpedeMotivoProdOSGenericaChanging(bool value);
        partial void OnpedeMotivoProdOSGenericaChanged();
        partial void OnpedeTelefonePessoaChanging(bool value);
        partial void OnpedeTelefonePessoaChanged();
        partial void OnpedirClienteNaVendaChanging(bool value);
        partial void OnpedirClienteNaVendaChanged();
        partial void OnpedirDocPessoaCredVendaChanging(bool value);
        partial void OnpedirDocPessoaCredVendaChanged();
        partial void OnpedirMotivoaoRemoverItemVendaChanging(bool value);
        partial void OnpedirMotivoaoRemoverItemVendaChanged();
        partial void OnpedirMotivoRemoveItemPreVendaChanging(bool value);
        partial void OnpedirMotivoRemoveItemPreVendaChanged();
        partial void OnpedirNCMProdChanging(bool value);
        partial void OnpedirNCMProdChanged();
        partial void OnpedirTipoEntradaSaidaChanging(bool value);
        partial void OnpedirTipoEntradaSaidaChanged();
        partial void OnpemitirAterarDataVendaChanging(bool value);
        partial void OnpemitirAterarDataVendaChanged();
        partial void OnpercentualNota55Changing(decimal value);
        partial void OnpercentualNota55Changed();
        partial void OnpercentualNota65Changing(decimal value);
        partial void OnpercentualNota65Changed();
        partial void OnpercentualNotaControleChanging(decimal value);
        partial void OnpercentualNotaControleChanged();
        partial void OnpermiteAlterarPrecoChanging(bool value);
        partial void OnpermiteAlterarPrecoChanged();
        partial void OnpermiteEntradaOSChanging(bool value);
        partial void OnpermiteEntradaOSChanged();
        partial void OnpermiteEntradaOSGenericaChanging(bool value);
        partial void OnpermiteEntradaOSGenericaChanged();
        partial void OnpermiteLancaAcreSangriaChanging(bool value);
        partial void OnpermiteLancaAcreSangriaChanged();
        partial void OnpetShopChanging(bool value);
        partial void OnpetShopChanged();
        partial void OnpodeRepetirCodFornChanging(bool value);
        partial void OnpodeRepetirCodFornChanged();
        partial void OnporcentagemBonusChanging(decimal value);
        partial void OnporcentagemBonusChanged();
        partial void OnprazosOSChanging(string value);
        partial void OnprazosOSChanged();
        partial void OnprazosOSGenericaChanging(string value);
        partial void OnprazosOSGenericaChanged();
        partial void OnprecoFreteKmChanging(decimal value);
        partial void OnprecoFreteKmChanged();
        partial void OnprecoSemFreteChanging(decimal value);
        partial void OnprecoSemFreteChanged();
        partial void OnprintInteligenteCupomChanging(bool value);
        partial void OnprintInteligenteCupomChanged();
        partial void OnprodAvistaCredDebChanging(bool value);
        partial void OnprodAvistaCredDebChanged();
        partial void OnproximaDataLicencaLocalChanging(System.Nullable<System.DateTime> value);
        partial void OnproximaDataLicencaLocalChanged();
        partial void OnregimeNotaPadraoChanging(string value);
        partial void OnregimeNotaPadraoChanged();
        partial void OnsendEMAILNFeChanging(bool value);
        partial void OnsendEMAILNFeChanged();
        partial void OnsenhaWhatsAppChanging(string value);
        partial void OnsenhaWhatsAppChanged();
        partial void OnseprarItensComSemNotaVendaChanging(bool value);
        partial void OnseprarItensComSemNotaVendaChanged();
        partial void OnseqVendaChanging(System.Nullable<int> value);
        partial void OnseqVendaChanged();
        partial void OnservicoSeparadoPreVendaChanging(bool value);
        partial void OnservicoSeparadoPreVendaChanged();
        partial void OnsetaDinheiroNoTrocoFicaChanging(bool value);
        partial void OnsetaDinheiroNoTrocoFicaChanged();
        partial void OnsincMultiEmpImportNfeChanging(bool value);
        partial void OnsincMultiEmpImportNfeChanged();
        partial void OnsincNCMEANWelreRenChanging(bool value);
        partial void OnsincNCMEANWelreRenChanged();
        partial void OntamCodNoBarrasBalChanging(int value);
        partial void OntamCodNoBarrasBalChanged();
        partial void OntelaConfereFinalizarChanging(bool value);
        partial void OntelaConfereFinalizarChanged();
        partial void OntemGarantiaChanging(System.Nullable<bool> value);
        partial void OntemGarantiaChanged();
        partial void OntirarDuplicadosCustosValoresChanging(bool value);
        partial void OntirarDuplicadosCustosValoresChanged();
        partial void OntirarZeroCodFornImportacaoChanging(bool value);
        partial void OntirarZeroCodFornImportacaoChanged();
        partial void OntokenAppChanging(string value);
        partial void OntokenAppChanged();
        partial void OntoleranciaBlockPessoaChanging(int value);
        partial void OntoleranciaBlockPessoaChanged();
        partial void OntoleranciaLicencaLocalChanging(System.Nullable<int> value);
        partial void OntoleranciaLicencaLocalChanged();
        partial void OntratarDuplicidadeCodProdChanging(bool value);
        partial void OntratarDuplicidadeCodProdChanged();
        partial void OnultimoCodigoSequencialChanging(System.Nullable<int> value);
        partial void OnultimoCodigoSequencialChanged();
        partial void OnunicoEANChanging(bool value);
        partial void OnunicoEANChanged();
        partial void OnusaBonusPessoaChanging(bool value);
        partial void OnusaBonusPessoaChanged();
        partial void OnusaEstoqueReservadoOSChanging(bool value);
        partial void OnusaEstoqueReservadoOSChanged();
        partial void OnusaEstoqueReservadoOSGenericaChanging(bool value);
        partial void OnusaEstoqueReservadoOSGenericaChanged();
        partial void OnusaFechamentoCaixa2Changing(bool value);
        partial void OnusaFechamentoCaixa2Changed();
        partial void OnusaProdPDVChanging(bool value);
        partial void OnusaProdPDVChanged();
        partial void OnusaProdPDVIgnoraProdChanging(bool value);
        partial void OnusaProdPDVIgnoraProdChanged();
        partial void OnusarBucketS3Changing(bool value);
        partial void OnusarBucketS3Changed();
        partial void OnusarWhatsAppChanging(bool value);
        partial void OnusarWhatsAppChanged();
        partial void OnusaTrocoFicaChanging(bool value);
        partial void OnusaTrocoFicaChanged();
        partial void OnusuarioWhatsAppChanging(string value);
        partial void OnusuarioWhatsAppChanged();
        partial void OnvalidaSimplesNFEManualChanging(bool value);
        partial void OnvalidaSimplesNFEManualChanged();
        partial void OnvalorSinalizaPessoaChanging(decimal value);
        partial void OnvalorSinalizaPessoaChanged();
        partial void OnvendidoSeparadamenteChanging(System.Nullable<bool> value);
        partial void OnvendidoSeparadamenteChanged();
        partial void OnverificaEstoqueProdutoChanging(bool value);
        partial void OnverificaEstoqueProdutoChanged();
        partial void OnverificaLimitePessoaChanging(bool value);
        partial void OnverificaLimitePessoaChanged();
        partial void OnverificarLicencaChanging(bool value);
        partial void OnverificarLicencaChanged();
        partial void OnverificarLicencaLocalChanging(bool value);
        partial void OnverificarLicencaLocalChanged();
        partial void OnverificarSinalizacaoChanging(bool value);
        partial void OnverificarSinalizacaoChanged();
        partial void OnwebServiceWelreRenChanging(string value);
        partial void OnwebServiceWelreRenChanged();
        #endregion
        
        public ParametrosGerais() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        public bool abaterEstoqueSaidaMesclado {
            get {
                return this._abaterEstoqueSaidaMesclado;
            }
            set {
                if ((this._abaterEstoqueSaidaMesclado != value)) {
                    this.OnabaterEstoqueSaidaMescladoChanging(value);
                    this.RaiseDataMemberChanging("abaterEstoqueSaidaMesclado");
                    this.ValidateProperty("abaterEstoqueSaidaMesclado", value);
                    this._abaterEstoqueSaidaMesclado = value;
                    this.RaiseDataMemberChanged("abaterEstoqueSaidaMesclado");
                    this.OnabaterEstoqueSaidaMescladoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool academia {
            get {
                return this._academia;
            }
            set {
                if ((this._academia != value)) {
                    this.OnacademiaChanging(value);
                    this.RaiseDataMemberChanging("academia");
                    this.ValidateProperty("academia", value);
                    this._academia = value;
                    this.RaiseDataMemberChanged("academia");
                    this.OnacademiaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> aliquotaCOFINS {
            get {
                return this._aliquotaCOFINS;
            }
            set {
                if ((this._aliquotaCOFINS != value)) {
                    this.OnaliquotaCOFINSChanging(value);
                    this.RaiseDataMemberChanging("aliquotaCOFINS");
                    this.ValidateProperty("aliquotaCOFINS", value);
                    this._aliquotaCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINS");
                    this.OnaliquotaCOFINSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> aliquotaICMS {
            get {
                return this._aliquotaICMS;
            }
            set {
                if ((this._aliquotaICMS != value)) {
                    this.OnaliquotaICMSChanging(value);
                    this.RaiseDataMemberChanging("aliquotaICMS");
                    this.ValidateProperty("aliquotaICMS", value);
                    this._aliquotaICMS = value;
                    this.RaiseDataMemberChanged("aliquotaICMS");
                    this.OnaliquotaICMSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> aliquotaIPI {
            get {
                return this._aliquotaIPI;
            }
            set {
                if ((this._aliquotaIPI != value)) {
                    this.OnaliquotaIPIChanging(value);
                    this.RaiseDataMemberChanging("aliquotaIPI");
                    this.ValidateProperty("aliquotaIPI", value);
                    this._aliquotaIPI = value;
                    this.RaiseDataMemberChanged("aliquotaIPI");
                    this.OnaliquotaIPIChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> aliquotaNotaPadrao {
            get {
                return this._aliquotaNotaPadrao;
            }
            set {
                if ((this._aliquotaNotaPadrao != value)) {
                    this.OnaliquotaNotaPadraoChanging(value);
                    this.RaiseDataMemberChanging("aliquotaNotaPadrao");
                    this.ValidateProperty("aliquotaNotaPadrao", value);
                    this._aliquotaNotaPadrao = value;
                    this.RaiseDataMemberChanged("aliquotaNotaPadrao");
                    this.OnaliquotaNotaPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> aliquotaPIS {
            get {
                return this._aliquotaPIS;
            }
            set {
                if ((this._aliquotaPIS != value)) {
                    this.OnaliquotaPISChanging(value);
                    this.RaiseDataMemberChanging("aliquotaPIS");
                    this.ValidateProperty("aliquotaPIS", value);
                    this._aliquotaPIS = value;
                    this.RaiseDataMemberChanged("aliquotaPIS");
                    this.OnaliquotaPISChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool alteraPrecoRelatVenda {
            get {
                return this._alteraPrecoRelatVenda;
            }
            set {
                if ((this._alteraPrecoRelatVenda != value)) {
                    this.OnalteraPrecoRelatVendaChanging(value);
                    this.RaiseDataMemberChanging("alteraPrecoRelatVenda");
                    this.ValidateProperty("alteraPrecoRelatVenda", value);
                    this._alteraPrecoRelatVenda = value;
                    this.RaiseDataMemberChanged("alteraPrecoRelatVenda");
                    this.OnalteraPrecoRelatVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool aplicarFreteImportaNFe {
            get {
                return this._aplicarFreteImportaNFe;
            }
            set {
                if ((this._aplicarFreteImportaNFe != value)) {
                    this.OnaplicarFreteImportaNFeChanging(value);
                    this.RaiseDataMemberChanging("aplicarFreteImportaNFe");
                    this.ValidateProperty("aplicarFreteImportaNFe", value);
                    this._aplicarFreteImportaNFe = value;
                    this.RaiseDataMemberChanged("aplicarFreteImportaNFe");
                    this.OnaplicarFreteImportaNFeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool aplicarInfoFiscoProd {
            get {
                return this._aplicarInfoFiscoProd;
            }
            set {
                if ((this._aplicarInfoFiscoProd != value)) {
                    this.OnaplicarInfoFiscoProdChanging(value);
                    this.RaiseDataMemberChanging("aplicarInfoFiscoProd");
                    this.ValidateProperty("aplicarInfoFiscoProd", value);
                    this._aplicarInfoFiscoProd = value;
                    this.RaiseDataMemberChanged("aplicarInfoFiscoProd");
                    this.OnaplicarInfoFiscoProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool aplicarReducaoBaseCalculoProd {
            get {
                return this._aplicarReducaoBaseCalculoProd;
            }
            set {
                if ((this._aplicarReducaoBaseCalculoProd != value)) {
                    this.OnaplicarReducaoBaseCalculoProdChanging(value);
                    this.RaiseDataMemberChanging("aplicarReducaoBaseCalculoProd");
                    this.ValidateProperty("aplicarReducaoBaseCalculoProd", value);
                    this._aplicarReducaoBaseCalculoProd = value;
                    this.RaiseDataMemberChanged("aplicarReducaoBaseCalculoProd");
                    this.OnaplicarReducaoBaseCalculoProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool aplicarSeguroOutroImportaNFe {
            get {
                return this._aplicarSeguroOutroImportaNFe;
            }
            set {
                if ((this._aplicarSeguroOutroImportaNFe != value)) {
                    this.OnaplicarSeguroOutroImportaNFeChanging(value);
                    this.RaiseDataMemberChanging("aplicarSeguroOutroImportaNFe");
                    this.ValidateProperty("aplicarSeguroOutroImportaNFe", value);
                    this._aplicarSeguroOutroImportaNFe = value;
                    this.RaiseDataMemberChanged("aplicarSeguroOutroImportaNFe");
                    this.OnaplicarSeguroOutroImportaNFeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool associacaoPetro {
            get {
                return this._associacaoPetro;
            }
            set {
                if ((this._associacaoPetro != value)) {
                    this.OnassociacaoPetroChanging(value);
                    this.RaiseDataMemberChanging("associacaoPetro");
                    this.ValidateProperty("associacaoPetro", value);
                    this._associacaoPetro = value;
                    this.RaiseDataMemberChanged("associacaoPetro");
                    this.OnassociacaoPetroChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool atualizarProdMultiEmpresa {
            get {
                return this._atualizarProdMultiEmpresa;
            }
            set {
                if ((this._atualizarProdMultiEmpresa != value)) {
                    this.OnatualizarProdMultiEmpresaChanging(value);
                    this.RaiseDataMemberChanging("atualizarProdMultiEmpresa");
                    this.ValidateProperty("atualizarProdMultiEmpresa", value);
                    this._atualizarProdMultiEmpresa = value;
                    this.RaiseDataMemberChanged("atualizarProdMultiEmpresa");
                    this.OnatualizarProdMultiEmpresaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool atuDescProdImportNFE {
            get {
                return this._atuDescProdImportNFE;
            }
            set {
                if ((this._atuDescProdImportNFE != value)) {
                    this.OnatuDescProdImportNFEChanging(value);
                    this.RaiseDataMemberChanging("atuDescProdImportNFE");
                    this.ValidateProperty("atuDescProdImportNFE", value);
                    this._atuDescProdImportNFE = value;
                    this.RaiseDataMemberChanged("atuDescProdImportNFE");
                    this.OnatuDescProdImportNFEChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool autorizarDiretoNFEntradaSaida {
            get {
                return this._autorizarDiretoNFEntradaSaida;
            }
            set {
                if ((this._autorizarDiretoNFEntradaSaida != value)) {
                    this.OnautorizarDiretoNFEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("autorizarDiretoNFEntradaSaida");
                    this.ValidateProperty("autorizarDiretoNFEntradaSaida", value);
                    this._autorizarDiretoNFEntradaSaida = value;
                    this.RaiseDataMemberChanged("autorizarDiretoNFEntradaSaida");
                    this.OnautorizarDiretoNFEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool blockLiberaPessoaDia {
            get {
                return this._blockLiberaPessoaDia;
            }
            set {
                if ((this._blockLiberaPessoaDia != value)) {
                    this.OnblockLiberaPessoaDiaChanging(value);
                    this.RaiseDataMemberChanging("blockLiberaPessoaDia");
                    this.ValidateProperty("blockLiberaPessoaDia", value);
                    this._blockLiberaPessoaDia = value;
                    this.RaiseDataMemberChanged("blockLiberaPessoaDia");
                    this.OnblockLiberaPessoaDiaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string bucketS3 {
            get {
                return this._bucketS3;
            }
            set {
                if ((this._bucketS3 != value)) {
                    this.OnbucketS3Changing(value);
                    this.RaiseDataMemberChanging("bucketS3");
                    this.ValidateProperty("bucketS3", value);
                    this._bucketS3 = value;
                    this.RaiseDataMemberChanged("bucketS3");
                    this.OnbucketS3Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int buscaPessoaPadrao {
            get {
                return this._buscaPessoaPadrao;
            }
            set {
                if ((this._buscaPessoaPadrao != value)) {
                    this.OnbuscaPessoaPadraoChanging(value);
                    this.RaiseDataMemberChanging("buscaPessoaPadrao");
                    this.ValidateProperty("buscaPessoaPadrao", value);
                    this._buscaPessoaPadrao = value;
                    this.RaiseDataMemberChanged("buscaPessoaPadrao");
                    this.OnbuscaPessoaPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool clienteConecte {
            get {
                return this._clienteConecte;
            }
            set {
                if ((this._clienteConecte != value)) {
                    this.OnclienteConecteChanging(value);
                    this.RaiseDataMemberChanging("clienteConecte");
                    this.ValidateProperty("clienteConecte", value);
                    this._clienteConecte = value;
                    this.RaiseDataMemberChanged("clienteConecte");
                    this.OnclienteConecteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool clienteNaoDevedor {
            get {
                return this._clienteNaoDevedor;
            }
            set {
                if ((this._clienteNaoDevedor != value)) {
                    this.OnclienteNaoDevedorChanging(value);
                    this.RaiseDataMemberChanging("clienteNaoDevedor");
                    this.ValidateProperty("clienteNaoDevedor", value);
                    this._clienteNaoDevedor = value;
                    this.RaiseDataMemberChanged("clienteNaoDevedor");
                    this.OnclienteNaoDevedorChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool clienteRoupa {
            get {
                return this._clienteRoupa;
            }
            set {
                if ((this._clienteRoupa != value)) {
                    this.OnclienteRoupaChanging(value);
                    this.RaiseDataMemberChanging("clienteRoupa");
                    this.ValidateProperty("clienteRoupa", value);
                    this._clienteRoupa = value;
                    this.RaiseDataMemberChanged("clienteRoupa");
                    this.OnclienteRoupaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool clienteWeb {
            get {
                return this._clienteWeb;
            }
            set {
                if ((this._clienteWeb != value)) {
                    this.OnclienteWebChanging(value);
                    this.RaiseDataMemberChanging("clienteWeb");
                    this.ValidateProperty("clienteWeb", value);
                    this._clienteWeb = value;
                    this.RaiseDataMemberChanged("clienteWeb");
                    this.OnclienteWebChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> codigoModalidadeBaseCalculoICMS {
            get {
                return this._codigoModalidadeBaseCalculoICMS;
            }
            set {
                if ((this._codigoModalidadeBaseCalculoICMS != value)) {
                    this.OncodigoModalidadeBaseCalculoICMSChanging(value);
                    this.RaiseDataMemberChanging("codigoModalidadeBaseCalculoICMS");
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMS", value);
                    this._codigoModalidadeBaseCalculoICMS = value;
                    this.RaiseDataMemberChanged("codigoModalidadeBaseCalculoICMS");
                    this.OncodigoModalidadeBaseCalculoICMSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool codigoProdutoSequencial {
            get {
                return this._codigoProdutoSequencial;
            }
            set {
                if ((this._codigoProdutoSequencial != value)) {
                    this.OncodigoProdutoSequencialChanging(value);
                    this.RaiseDataMemberChanging("codigoProdutoSequencial");
                    this.ValidateProperty("codigoProdutoSequencial", value);
                    this._codigoProdutoSequencial = value;
                    this.RaiseDataMemberChanged("codigoProdutoSequencial");
                    this.OncodigoProdutoSequencialChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> codigoRegimeTributarioProd {
            get {
                return this._codigoRegimeTributarioProd;
            }
            set {
                if ((this._codigoRegimeTributarioProd != value)) {
                    this.OncodigoRegimeTributarioProdChanging(value);
                    this.RaiseDataMemberChanging("codigoRegimeTributarioProd");
                    this.ValidateProperty("codigoRegimeTributarioProd", value);
                    this._codigoRegimeTributarioProd = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributarioProd");
                    this.OncodigoRegimeTributarioProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(5)]
        public string codigoSituacaoTributariaECF {
            get {
                return this._codigoSituacaoTributariaECF;
            }
            set {
                if ((this._codigoSituacaoTributariaECF != value)) {
                    this.OncodigoSituacaoTributariaECFChanging(value);
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaECF");
                    this.ValidateProperty("codigoSituacaoTributariaECF", value);
                    this._codigoSituacaoTributariaECF = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaECF");
                    this.OncodigoSituacaoTributariaECFChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(8)]
        public string codigoSituacaoTributariaICMS {
            get {
                return this._codigoSituacaoTributariaICMS;
            }
            set {
                if ((this._codigoSituacaoTributariaICMS != value)) {
                    this.OncodigoSituacaoTributariaICMSChanging(value);
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaICMS");
                    this.ValidateProperty("codigoSituacaoTributariaICMS", value);
                    this._codigoSituacaoTributariaICMS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaICMS");
                    this.OncodigoSituacaoTributariaICMSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(6)]
        [RoundtripOriginalAttribute()]
        public string codigoUnidade {
            get {
                return this._codigoUnidade;
            }
            set {
                if ((this._codigoUnidade != value)) {
                    this.OncodigoUnidadeChanging(value);
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                    this.OncodigoUnidadeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> comercializavel {
            get {
                return this._comercializavel;
            }
            set {
                if ((this._comercializavel != value)) {
                    this.OncomercializavelChanging(value);
                    this.RaiseDataMemberChanging("comercializavel");
                    this.ValidateProperty("comercializavel", value);
                    this._comercializavel = value;
                    this.RaiseDataMemberChanged("comercializavel");
                    this.OncomercializavelChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> comissao {
            get {
                return this._comissao;
            }
            set {
                if ((this._comissao != value)) {
                    this.OncomissaoChanging(value);
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                    this.OncomissaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal comissaoParceiro {
            get {
                return this._comissaoParceiro;
            }
            set {
                if ((this._comissaoParceiro != value)) {
                    this.OncomissaoParceiroChanging(value);
                    this.RaiseDataMemberChanging("comissaoParceiro");
                    this.ValidateProperty("comissaoParceiro", value);
                    this._comissaoParceiro = value;
                    this.RaiseDataMemberChanged("comissaoParceiro");
                    this.OncomissaoParceiroChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool confirmarImprimeNota65 {
            get {
                return this._confirmarImprimeNota65;
            }
            set {
                if ((this._confirmarImprimeNota65 != value)) {
                    this.OnconfirmarImprimeNota65Changing(value);
                    this.RaiseDataMemberChanging("confirmarImprimeNota65");
                    this.ValidateProperty("confirmarImprimeNota65", value);
                    this._confirmarImprimeNota65 = value;
                    this.RaiseDataMemberChanged("confirmarImprimeNota65");
                    this.OnconfirmarImprimeNota65Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool converteOSGenericaPreVenda {
            get {
                return this._converteOSGenericaPreVenda;
            }
            set {
                if ((this._converteOSGenericaPreVenda != value)) {
                    this.OnconverteOSGenericaPreVendaChanging(value);
                    this.RaiseDataMemberChanging("converteOSGenericaPreVenda");
                    this.ValidateProperty("converteOSGenericaPreVenda", value);
                    this._converteOSGenericaPreVenda = value;
                    this.RaiseDataMemberChanged("converteOSGenericaPreVenda");
                    this.OnconverteOSGenericaPreVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool converteOSPreVenda {
            get {
                return this._converteOSPreVenda;
            }
            set {
                if ((this._converteOSPreVenda != value)) {
                    this.OnconverteOSPreVendaChanging(value);
                    this.RaiseDataMemberChanging("converteOSPreVenda");
                    this.ValidateProperty("converteOSPreVenda", value);
                    this._converteOSPreVenda = value;
                    this.RaiseDataMemberChanged("converteOSPreVenda");
                    this.OnconverteOSPreVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal creditoContaPessoaPadrao {
            get {
                return this._creditoContaPessoaPadrao;
            }
            set {
                if ((this._creditoContaPessoaPadrao != value)) {
                    this.OncreditoContaPessoaPadraoChanging(value);
                    this.RaiseDataMemberChanging("creditoContaPessoaPadrao");
                    this.ValidateProperty("creditoContaPessoaPadrao", value);
                    this._creditoContaPessoaPadrao = value;
                    this.RaiseDataMemberChanged("creditoContaPessoaPadrao");
                    this.OncreditoContaPessoaPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool cruzarEANImportarNFe {
            get {
                return this._cruzarEANImportarNFe;
            }
            set {
                if ((this._cruzarEANImportarNFe != value)) {
                    this.OncruzarEANImportarNFeChanging(value);
                    this.RaiseDataMemberChanging("cruzarEANImportarNFe");
                    this.ValidateProperty("cruzarEANImportarNFe", value);
                    this._cruzarEANImportarNFe = value;
                    this.RaiseDataMemberChanged("cruzarEANImportarNFe");
                    this.OncruzarEANImportarNFeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataBackupNuvem {
            get {
                return this._dataBackupNuvem;
            }
            set {
                if ((this._dataBackupNuvem != value)) {
                    this.OndataBackupNuvemChanging(value);
                    this.RaiseDataMemberChanging("dataBackupNuvem");
                    this.ValidateProperty("dataBackupNuvem", value);
                    this._dataBackupNuvem = value;
                    this.RaiseDataMemberChanged("dataBackupNuvem");
                    this.OndataBackupNuvemChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataSeqVenda {
            get {
                return this._dataSeqVenda;
            }
            set {
                if ((this._dataSeqVenda != value)) {
                    this.OndataSeqVendaChanging(value);
                    this.RaiseDataMemberChanging("dataSeqVenda");
                    this.ValidateProperty("dataSeqVenda", value);
                    this._dataSeqVenda = value;
                    this.RaiseDataMemberChanged("dataSeqVenda");
                    this.OndataSeqVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataSincContaPessoa {
            get {
                return this._dataSincContaPessoa;
            }
            set {
                if ((this._dataSincContaPessoa != value)) {
                    this.OndataSincContaPessoaChanging(value);
                    this.RaiseDataMemberChanging("dataSincContaPessoa");
                    this.ValidateProperty("dataSincContaPessoa", value);
                    this._dataSincContaPessoa = value;
                    this.RaiseDataMemberChanged("dataSincContaPessoa");
                    this.OndataSincContaPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataSincVendidos {
            get {
                return this._dataSincVendidos;
            }
            set {
                if ((this._dataSincVendidos != value)) {
                    this.OndataSincVendidosChanging(value);
                    this.RaiseDataMemberChanging("dataSincVendidos");
                    this.ValidateProperty("dataSincVendidos", value);
                    this._dataSincVendidos = value;
                    this.RaiseDataMemberChanged("dataSincVendidos");
                    this.OndataSincVendidosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltAtuProdutos {
            get {
                return this._dataUltAtuProdutos;
            }
            set {
                if ((this._dataUltAtuProdutos != value)) {
                    this.OndataUltAtuProdutosChanging(value);
                    this.RaiseDataMemberChanging("dataUltAtuProdutos");
                    this.ValidateProperty("dataUltAtuProdutos", value);
                    this._dataUltAtuProdutos = value;
                    this.RaiseDataMemberChanged("dataUltAtuProdutos");
                    this.OndataUltAtuProdutosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltAtuUsuarios {
            get {
                return this._dataUltAtuUsuarios;
            }
            set {
                if ((this._dataUltAtuUsuarios != value)) {
                    this.OndataUltAtuUsuariosChanging(value);
                    this.RaiseDataMemberChanging("dataUltAtuUsuarios");
                    this.ValidateProperty("dataUltAtuUsuarios", value);
                    this._dataUltAtuUsuarios = value;
                    this.RaiseDataMemberChanged("dataUltAtuUsuarios");
                    this.OndataUltAtuUsuariosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataVerificacao {
            get {
                return this._dataVerificacao;
            }
            set {
                if ((this._dataVerificacao != value)) {
                    this.OndataVerificacaoChanging(value);
                    this.RaiseDataMemberChanging("dataVerificacao");
                    this.ValidateProperty("dataVerificacao", value);
                    this._dataVerificacao = value;
                    this.RaiseDataMemberChanged("dataVerificacao");
                    this.OndataVerificacaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataVerificaEstoqueMultiEmpresa {
            get {
                return this._dataVerificaEstoqueMultiEmpresa;
            }
            set {
                if ((this._dataVerificaEstoqueMultiEmpresa != value)) {
                    this.OndataVerificaEstoqueMultiEmpresaChanging(value);
                    this.RaiseDataMemberChanging("dataVerificaEstoqueMultiEmpresa");
                    this.ValidateProperty("dataVerificaEstoqueMultiEmpresa", value);
                    this._dataVerificaEstoqueMultiEmpresa = value;
                    this.RaiseDataMemberChanged("dataVerificaEstoqueMultiEmpresa");
                    this.OndataVerificaEstoqueMultiEmpresaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool descontoItensDeeeeeeeeeeeeeeeeeeeevolucao {
            get {
                return this._descontoItensDeeeeeeeeeeeeeeeeeeeevolucao;
            }
            set {
                if ((this._descontoItensDeeeeeeeeeeeeeeeeeeeevolucao != value)) {
                    this.OndescontoItensDeeeeeeeeeeeeeeeeeeeevolucaoChanging(value);
                    this.RaiseDataMemberChanging("descontoItensDeeeeeeeeeeeeeeeeeeeevolucao");
                    this.ValidateProperty("descontoItensDeeeeeeeeeeeeeeeeeeeevolucao", value);
                    this._descontoItensDeeeeeeeeeeeeeeeeeeeevolucao = value;
                    this.RaiseDataMemberChanged("descontoItensDeeeeeeeeeeeeeeeeeeeevolucao");
                    this.OndescontoItensDeeeeeeeeeeeeeeeeeeeevolucaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool descricaoFornNota {
            get {
                return this._descricaoFornNota;
            }
            set {
                if ((this._descricaoFornNota != value)) {
                    this.OndescricaoFornNotaChanging(value);
                    this.RaiseDataMemberChanging("descricaoFornNota");
                    this.ValidateProperty("descricaoFornNota", value);
                    this._descricaoFornNota = value;
                    this.RaiseDataMemberChanged("descricaoFornNota");
                    this.OndescricaoFornNotaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(400)]
        public string descricaoOcorrenciaOS {
            get {
                return this._descricaoOcorrenciaOS;
            }
            set {
                if ((this._descricaoOcorrenciaOS != value)) {
                    this.OndescricaoOcorrenciaOSChanging(value);
                    this.RaiseDataMemberChanging("descricaoOcorrenciaOS");
                    this.ValidateProperty("descricaoOcorrenciaOS", value);
                    this._descricaoOcorrenciaOS = value;
                    this.RaiseDataMemberChanged("descricaoOcorrenciaOS");
                    this.OndescricaoOcorrenciaOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(400)]
        public string descricaoOcorrenciaOSGenerica {
            get {
                return this._descricaoOcorrenciaOSGenerica;
            }
            set {
                if ((this._descricaoOcorrenciaOSGenerica != value)) {
                    this.OndescricaoOcorrenciaOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("descricaoOcorrenciaOSGenerica");
                    this.ValidateProperty("descricaoOcorrenciaOSGenerica", value);
                    this._descricaoOcorrenciaOSGenerica = value;
                    this.RaiseDataMemberChanged("descricaoOcorrenciaOSGenerica");
                    this.OndescricaoOcorrenciaOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> diaFechamentoMes {
            get {
                return this._diaFechamentoMes;
            }
            set {
                if ((this._diaFechamentoMes != value)) {
                    this.OndiaFechamentoMesChanging(value);
                    this.RaiseDataMemberChanging("diaFechamentoMes");
                    this.ValidateProperty("diaFechamentoMes", value);
                    this._diaFechamentoMes = value;
                    this.RaiseDataMemberChanged("diaFechamentoMes");
                    this.OndiaFechamentoMesChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> diaLicencaLocal {
            get {
                return this._diaLicencaLocal;
            }
            set {
                if ((this._diaLicencaLocal != value)) {
                    this.OndiaLicencaLocalChanging(value);
                    this.RaiseDataMemberChanging("diaLicencaLocal");
                    this.ValidateProperty("diaLicencaLocal", value);
                    this._diaLicencaLocal = value;
                    this.RaiseDataMemberChanged("diaLicencaLocal");
                    this.OndiaLicencaLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> diasBloqContaCliente {
            get {
                return this._diasBloqContaCliente;
            }
            set {
                if ((this._diasBloqContaCliente != value)) {
                    this.OndiasBloqContaClienteChanging(value);
                    this.RaiseDataMemberChanging("diasBloqContaCliente");
                    this.ValidateProperty("diasBloqContaCliente", value);
                    this._diasBloqContaCliente = value;
                    this.RaiseDataMemberChanged("diasBloqContaCliente");
                    this.OndiasBloqContaClienteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> diasGarantia {
            get {
                return this._diasGarantia;
            }
            set {
                if ((this._diasGarantia != value)) {
                    this.OndiasGarantiaChanging(value);
                    this.RaiseDataMemberChanging("diasGarantia");
                    this.ValidateProperty("diasGarantia", value);
                    this._diasGarantia = value;
                    this.RaiseDataMemberChanged("diasGarantia");
                    this.OndiasGarantiaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int diasOrcamentoExpira {
            get {
                return this._diasOrcamentoExpira;
            }
            set {
                if ((this._diasOrcamentoExpira != value)) {
                    this.OndiasOrcamentoExpiraChanging(value);
                    this.RaiseDataMemberChanging("diasOrcamentoExpira");
                    this.ValidateProperty("diasOrcamentoExpira", value);
                    this._diasOrcamentoExpira = value;
                    this.RaiseDataMemberChanged("diasOrcamentoExpira");
                    this.OndiasOrcamentoExpiraChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int diaVencimentoPadrao {
            get {
                return this._diaVencimentoPadrao;
            }
            set {
                if ((this._diaVencimentoPadrao != value)) {
                    this.OndiaVencimentoPadraoChanging(value);
                    this.RaiseDataMemberChanging("diaVencimentoPadrao");
                    this.ValidateProperty("diaVencimentoPadrao", value);
                    this._diaVencimentoPadrao = value;
                    this.RaiseDataMemberChanged("diaVencimentoPadrao");
                    this.OndiaVencimentoPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool diferenciarDescricaoProdForn {
            get {
                return this._diferenciarDescricaoProdForn;
            }
            set {
                if ((this._diferenciarDescricaoProdForn != value)) {
                    this.OndiferenciarDescricaoProdFornChanging(value);
                    this.RaiseDataMemberChanging("diferenciarDescricaoProdForn");
                    this.ValidateProperty("diferenciarDescricaoProdForn", value);
                    this._diferenciarDescricaoProdForn = value;
                    this.RaiseDataMemberChanged("diferenciarDescricaoProdForn");
                    this.OndiferenciarDescricaoProdFornChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string documentoLicenca {
            get {
                return this._documentoLicenca;
            }
            set {
                if ((this._documentoLicenca != value)) {
                    this.OndocumentoLicencaChanging(value);
                    this.RaiseDataMemberChanging("documentoLicenca");
                    this.ValidateProperty("documentoLicenca", value);
                    this._documentoLicenca = value;
                    this.RaiseDataMemberChanged("documentoLicenca");
                    this.OndocumentoLicencaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string endConsultaCNPJ {
            get {
                return this._endConsultaCNPJ;
            }
            set {
                if ((this._endConsultaCNPJ != value)) {
                    this.OnendConsultaCNPJChanging(value);
                    this.RaiseDataMemberChanging("endConsultaCNPJ");
                    this.ValidateProperty("endConsultaCNPJ", value);
                    this._endConsultaCNPJ = value;
                    this.RaiseDataMemberChanged("endConsultaCNPJ");
                    this.OnendConsultaCNPJChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string enderecoNetCore {
            get {
                return this._enderecoNetCore;
            }
            set {
                if ((this._enderecoNetCore != value)) {
                    this.OnenderecoNetCoreChanging(value);
                    this.RaiseDataMemberChanging("enderecoNetCore");
                    this.ValidateProperty("enderecoNetCore", value);
                    this._enderecoNetCore = value;
                    this.RaiseDataMemberChanged("enderecoNetCore");
                    this.OnenderecoNetCoreChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string enderecoServidorCovid {
            get {
                return this._enderecoServidorCovid;
            }
            set {
                if ((this._enderecoServidorCovid != value)) {
                    this.OnenderecoServidorCovidChanging(value);
                    this.RaiseDataMemberChanging("enderecoServidorCovid");
                    this.ValidateProperty("enderecoServidorCovid", value);
                    this._enderecoServidorCovid = value;
                    this.RaiseDataMemberChanged("enderecoServidorCovid");
                    this.OnenderecoServidorCovidChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string enderecoSisExterno {
            get {
                return this._enderecoSisExterno;
            }
            set {
                if ((this._enderecoSisExterno != value)) {
                    this.OnenderecoSisExternoChanging(value);
                    this.RaiseDataMemberChanging("enderecoSisExterno");
                    this.ValidateProperty("enderecoSisExterno", value);
                    this._enderecoSisExterno = value;
                    this.RaiseDataMemberChanged("enderecoSisExterno");
                    this.OnenderecoSisExternoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string enderecoSisLocal {
            get {
                return this._enderecoSisLocal;
            }
            set {
                if ((this._enderecoSisLocal != value)) {
                    this.OnenderecoSisLocalChanging(value);
                    this.RaiseDataMemberChanging("enderecoSisLocal");
                    this.ValidateProperty("enderecoSisLocal", value);
                    this._enderecoSisLocal = value;
                    this.RaiseDataMemberChanged("enderecoSisLocal");
                    this.OnenderecoSisLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string endServCoreLocal {
            get {
                return this._endServCoreLocal;
            }
            set {
                if ((this._endServCoreLocal != value)) {
                    this.OnendServCoreLocalChanging(value);
                    this.RaiseDataMemberChanging("endServCoreLocal");
                    this.ValidateProperty("endServCoreLocal", value);
                    this._endServCoreLocal = value;
                    this.RaiseDataMemberChanged("endServCoreLocal");
                    this.OnendServCoreLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string endServidorApp {
            get {
                return this._endServidorApp;
            }
            set {
                if ((this._endServidorApp != value)) {
                    this.OnendServidorAppChanging(value);
                    this.RaiseDataMemberChanging("endServidorApp");
                    this.ValidateProperty("endServidorApp", value);
                    this._endServidorApp = value;
                    this.RaiseDataMemberChanged("endServidorApp");
                    this.OnendServidorAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string endServS3 {
            get {
                return this._endServS3;
            }
            set {
                if ((this._endServS3 != value)) {
                    this.OnendServS3Changing(value);
                    this.RaiseDataMemberChanging("endServS3");
                    this.ValidateProperty("endServS3", value);
                    this._endServS3 = value;
                    this.RaiseDataMemberChanged("endServS3");
                    this.OnendServS3Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool exibirAjuda {
            get {
                return this._exibirAjuda;
            }
            set {
                if ((this._exibirAjuda != value)) {
                    this.OnexibirAjudaChanging(value);
                    this.RaiseDataMemberChanging("exibirAjuda");
                    this.ValidateProperty("exibirAjuda", value);
                    this._exibirAjuda = value;
                    this.RaiseDataMemberChanged("exibirAjuda");
                    this.OnexibirAjudaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool exibirEndClienteNaBusca {
            get {
                return this._exibirEndClienteNaBusca;
            }
            set {
                if ((this._exibirEndClienteNaBusca != value)) {
                    this.OnexibirEndClienteNaBuscaChanging(value);
                    this.RaiseDataMemberChanging("exibirEndClienteNaBusca");
                    this.ValidateProperty("exibirEndClienteNaBusca", value);
                    this._exibirEndClienteNaBusca = value;
                    this.RaiseDataMemberChanged("exibirEndClienteNaBusca");
                    this.OnexibirEndClienteNaBuscaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool exibirTotaisNoFechamento2 {
            get {
                return this._exibirTotaisNoFechamento2;
            }
            set {
                if ((this._exibirTotaisNoFechamento2 != value)) {
                    this.OnexibirTotaisNoFechamento2Changing(value);
                    this.RaiseDataMemberChanging("exibirTotaisNoFechamento2");
                    this.ValidateProperty("exibirTotaisNoFechamento2", value);
                    this._exibirTotaisNoFechamento2 = value;
                    this.RaiseDataMemberChanged("exibirTotaisNoFechamento2");
                    this.OnexibirTotaisNoFechamento2Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool exibirTotNotasCX {
            get {
                return this._exibirTotNotasCX;
            }
            set {
                if ((this._exibirTotNotasCX != value)) {
                    this.OnexibirTotNotasCXChanging(value);
                    this.RaiseDataMemberChanging("exibirTotNotasCX");
                    this.ValidateProperty("exibirTotNotasCX", value);
                    this._exibirTotNotasCX = value;
                    this.RaiseDataMemberChanged("exibirTotNotasCX");
                    this.OnexibirTotNotasCXChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool fazerBackupNuvem {
            get {
                return this._fazerBackupNuvem;
            }
            set {
                if ((this._fazerBackupNuvem != value)) {
                    this.OnfazerBackupNuvemChanging(value);
                    this.RaiseDataMemberChanging("fazerBackupNuvem");
                    this.ValidateProperty("fazerBackupNuvem", value);
                    this._fazerBackupNuvem = value;
                    this.RaiseDataMemberChanged("fazerBackupNuvem");
                    this.OnfazerBackupNuvemChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool fecharPreVendaEntrega {
            get {
                return this._fecharPreVendaEntrega;
            }
            set {
                if ((this._fecharPreVendaEntrega != value)) {
                    this.OnfecharPreVendaEntregaChanging(value);
                    this.RaiseDataMemberChanging("fecharPreVendaEntrega");
                    this.ValidateProperty("fecharPreVendaEntrega", value);
                    this._fecharPreVendaEntrega = value;
                    this.RaiseDataMemberChanged("fecharPreVendaEntrega");
                    this.OnfecharPreVendaEntregaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool finalizarCarrinhoVenda {
            get {
                return this._finalizarCarrinhoVenda;
            }
            set {
                if ((this._finalizarCarrinhoVenda != value)) {
                    this.OnfinalizarCarrinhoVendaChanging(value);
                    this.RaiseDataMemberChanging("finalizarCarrinhoVenda");
                    this.ValidateProperty("finalizarCarrinhoVenda", value);
                    this._finalizarCarrinhoVenda = value;
                    this.RaiseDataMemberChanged("finalizarCarrinhoVenda");
                    this.OnfinalizarCarrinhoVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int freteKmMax {
            get {
                return this._freteKmMax;
            }
            set {
                if ((this._freteKmMax != value)) {
                    this.OnfreteKmMaxChanging(value);
                    this.RaiseDataMemberChanging("freteKmMax");
                    this.ValidateProperty("freteKmMax", value);
                    this._freteKmMax = value;
                    this.RaiseDataMemberChanged("freteKmMax");
                    this.OnfreteKmMaxChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool gerarCredEntSaiForn {
            get {
                return this._gerarCredEntSaiForn;
            }
            set {
                if ((this._gerarCredEntSaiForn != value)) {
                    this.OngerarCredEntSaiFornChanging(value);
                    this.RaiseDataMemberChanging("gerarCredEntSaiForn");
                    this.ValidateProperty("gerarCredEntSaiForn", value);
                    this._gerarCredEntSaiForn = value;
                    this.RaiseDataMemberChanged("gerarCredEntSaiForn");
                    this.OngerarCredEntSaiFornChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool gerarCreditoPessoaVendDev {
            get {
                return this._gerarCreditoPessoaVendDev;
            }
            set {
                if ((this._gerarCreditoPessoaVendDev != value)) {
                    this.OngerarCreditoPessoaVendDevChanging(value);
                    this.RaiseDataMemberChanging("gerarCreditoPessoaVendDev");
                    this.ValidateProperty("gerarCreditoPessoaVendDev", value);
                    this._gerarCreditoPessoaVendDev = value;
                    this.RaiseDataMemberChanged("gerarCreditoPessoaVendDev");
                    this.OngerarCreditoPessoaVendDevChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> gerarEtiquetas {
            get {
                return this._gerarEtiquetas;
            }
            set {
                if ((this._gerarEtiquetas != value)) {
                    this.OngerarEtiquetasChanging(value);
                    this.RaiseDataMemberChanging("gerarEtiquetas");
                    this.ValidateProperty("gerarEtiquetas", value);
                    this._gerarEtiquetas = value;
                    this.RaiseDataMemberChanged("gerarEtiquetas");
                    this.OngerarEtiquetasChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool gerarNotaKitProd {
            get {
                return this._gerarNotaKitProd;
            }
            set {
                if ((this._gerarNotaKitProd != value)) {
                    this.OngerarNotaKitProdChanging(value);
                    this.RaiseDataMemberChanging("gerarNotaKitProd");
                    this.ValidateProperty("gerarNotaKitProd", value);
                    this._gerarNotaKitProd = value;
                    this.RaiseDataMemberChanged("gerarNotaKitProd");
                    this.OngerarNotaKitProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool gravarImgPasta {
            get {
                return this._gravarImgPasta;
            }
            set {
                if ((this._gravarImgPasta != value)) {
                    this.OngravarImgPastaChanging(value);
                    this.RaiseDataMemberChanging("gravarImgPasta");
                    this.ValidateProperty("gravarImgPasta", value);
                    this._gravarImgPasta = value;
                    this.RaiseDataMemberChanged("gravarImgPasta");
                    this.OngravarImgPastaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool habilitarMdfe {
            get {
                return this._habilitarMdfe;
            }
            set {
                if ((this._habilitarMdfe != value)) {
                    this.OnhabilitarMdfeChanging(value);
                    this.RaiseDataMemberChanging("habilitarMdfe");
                    this.ValidateProperty("habilitarMdfe", value);
                    this._habilitarMdfe = value;
                    this.RaiseDataMemberChanged("habilitarMdfe");
                    this.OnhabilitarMdfeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int horarioVerao {
            get {
                return this._horarioVerao;
            }
            set {
                if ((this._horarioVerao != value)) {
                    this.OnhorarioVeraoChanging(value);
                    this.RaiseDataMemberChanging("horarioVerao");
                    this.ValidateProperty("horarioVerao", value);
                    this._horarioVerao = value;
                    this.RaiseDataMemberChanged("horarioVerao");
                    this.OnhorarioVeraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool icmsGeralImportNFE {
            get {
                return this._icmsGeralImportNFE;
            }
            set {
                if ((this._icmsGeralImportNFE != value)) {
                    this.OnicmsGeralImportNFEChanging(value);
                    this.RaiseDataMemberChanging("icmsGeralImportNFE");
                    this.ValidateProperty("icmsGeralImportNFE", value);
                    this._icmsGeralImportNFE = value;
                    this.RaiseDataMemberChanged("icmsGeralImportNFE");
                    this.OnicmsGeralImportNFEChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idCategorias {
            get {
                return this._idCategorias;
            }
            set {
                if ((this._idCategorias != value)) {
                    this.OnidCategoriasChanging(value);
                    this.RaiseDataMemberChanging("idCategorias");
                    this.ValidateProperty("idCategorias", value);
                    this._idCategorias = value;
                    this.RaiseDataMemberChanged("idCategorias");
                    this.OnidCategoriasChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idCategoriasPagamento {
            get {
                return this._idCategoriasPagamento;
            }
            set {
                if ((this._idCategoriasPagamento != value)) {
                    this.OnidCategoriasPagamentoChanging(value);
                    this.RaiseDataMemberChanging("idCategoriasPagamento");
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriasPagamento");
                    this.OnidCategoriasPagamentoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idDepartamentos {
            get {
                return this._idDepartamentos;
            }
            set {
                if ((this._idDepartamentos != value)) {
                    this.OnidDepartamentosChanging(value);
                    this.RaiseDataMemberChanging("idDepartamentos");
                    this.ValidateProperty("idDepartamentos", value);
                    this._idDepartamentos = value;
                    this.RaiseDataMemberChanged("idDepartamentos");
                    this.OnidDepartamentosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> idFinalidadeNotaNFE {
            get {
                return this._idFinalidadeNotaNFE;
            }
            set {
                if ((this._idFinalidadeNotaNFE != value)) {
                    this.OnidFinalidadeNotaNFEChanging(value);
                    this.RaiseDataMemberChanging("idFinalidadeNotaNFE");
                    this.ValidateProperty("idFinalidadeNotaNFE", value);
                    this._idFinalidadeNotaNFE = value;
                    this.RaiseDataMemberChanged("idFinalidadeNotaNFE");
                    this.OnidFinalidadeNotaNFEChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> idFinalidadeProdutos {
            get {
                return this._idFinalidadeProdutos;
            }
            set {
                if ((this._idFinalidadeProdutos != value)) {
                    this.OnidFinalidadeProdutosChanging(value);
                    this.RaiseDataMemberChanging("idFinalidadeProdutos");
                    this.ValidateProperty("idFinalidadeProdutos", value);
                    this._idFinalidadeProdutos = value;
                    this.RaiseDataMemberChanged("idFinalidadeProdutos");
                    this.OnidFinalidadeProdutosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idNaturezaOpeDevolucao {
            get {
                return this._idNaturezaOpeDevolucao;
            }
            set {
                if ((this._idNaturezaOpeDevolucao != value)) {
                    this.OnidNaturezaOpeDevolucaoChanging(value);
                    this.RaiseDataMemberChanging("idNaturezaOpeDevolucao");
                    this.ValidateProperty("idNaturezaOpeDevolucao", value);
                    this._idNaturezaOpeDevolucao = value;
                    this.RaiseDataMemberChanged("idNaturezaOpeDevolucao");
                    this.OnidNaturezaOpeDevolucaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> idNaturezaOpeSAT {
            get {
                return this._idNaturezaOpeSAT;
            }
            set {
                if ((this._idNaturezaOpeSAT != value)) {
                    this.OnidNaturezaOpeSATChanging(value);
                    this.RaiseDataMemberChanging("idNaturezaOpeSAT");
                    this.ValidateProperty("idNaturezaOpeSAT", value);
                    this._idNaturezaOpeSAT = value;
                    this.RaiseDataMemberChanged("idNaturezaOpeSAT");
                    this.OnidNaturezaOpeSATChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idNaturezaOpeVenda {
            get {
                return this._idNaturezaOpeVenda;
            }
            set {
                if ((this._idNaturezaOpeVenda != value)) {
                    this.OnidNaturezaOpeVendaChanging(value);
                    this.RaiseDataMemberChanging("idNaturezaOpeVenda");
                    this.ValidateProperty("idNaturezaOpeVenda", value);
                    this._idNaturezaOpeVenda = value;
                    this.RaiseDataMemberChanged("idNaturezaOpeVenda");
                    this.OnidNaturezaOpeVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idNaturezaOpeVendaEmp {
            get {
                return this._idNaturezaOpeVendaEmp;
            }
            set {
                if ((this._idNaturezaOpeVendaEmp != value)) {
                    this.OnidNaturezaOpeVendaEmpChanging(value);
                    this.RaiseDataMemberChanging("idNaturezaOpeVendaEmp");
                    this.ValidateProperty("idNaturezaOpeVendaEmp", value);
                    this._idNaturezaOpeVendaEmp = value;
                    this.RaiseDataMemberChanged("idNaturezaOpeVendaEmp");
                    this.OnidNaturezaOpeVendaEmpChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> idOrigemICMS {
            get {
                return this._idOrigemICMS;
            }
            set {
                if ((this._idOrigemICMS != value)) {
                    this.OnidOrigemICMSChanging(value);
                    this.RaiseDataMemberChanging("idOrigemICMS");
                    this.ValidateProperty("idOrigemICMS", value);
                    this._idOrigemICMS = value;
                    this.RaiseDataMemberChanged("idOrigemICMS");
                    this.OnidOrigemICMSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idParametrizacaoPreco {
            get {
                return this._idParametrizacaoPreco;
            }
            set {
                if ((this._idParametrizacaoPreco != value)) {
                    this.OnidParametrizacaoPrecoChanging(value);
                    this.RaiseDataMemberChanging("idParametrizacaoPreco");
                    this.ValidateProperty("idParametrizacaoPreco", value);
                    this._idParametrizacaoPreco = value;
                    this.RaiseDataMemberChanged("idParametrizacaoPreco");
                    this.OnidParametrizacaoPrecoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int idParametrosGerais {
            get {
                return this._idParametrosGerais;
            }
            set {
                if ((this._idParametrosGerais != value)) {
                    this.OnidParametrosGeraisChanging(value);
                    this.ValidateProperty("idParametrosGerais", value);
                    this._idParametrosGerais = value;
                    this.RaisePropertyChanged("idParametrosGerais");
                    this.OnidParametrosGeraisChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> idTipoProduto {
            get {
                return this._idTipoProduto;
            }
            set {
                if ((this._idTipoProduto != value)) {
                    this.OnidTipoProdutoChanging(value);
                    this.RaiseDataMemberChanging("idTipoProduto");
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                    this.OnidTipoProdutoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string imgPasta {
            get {
                return this._imgPasta;
            }
            set {
                if ((this._imgPasta != value)) {
                    this.OnimgPastaChanging(value);
                    this.RaiseDataMemberChanging("imgPasta");
                    this.ValidateProperty("imgPasta", value);
                    this._imgPasta = value;
                    this.RaiseDataMemberChanged("imgPasta");
                    this.OnimgPastaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool impClienteNoComprovante {
            get {
                return this._impClienteNoComprovante;
            }
            set {
                if ((this._impClienteNoComprovante != value)) {
                    this.OnimpClienteNoComprovanteChanging(value);
                    this.RaiseDataMemberChanging("impClienteNoComprovante");
                    this.ValidateProperty("impClienteNoComprovante", value);
                    this._impClienteNoComprovante = value;
                    this.RaiseDataMemberChanged("impClienteNoComprovante");
                    this.OnimpClienteNoComprovanteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool importarUsarICMS500emST {
            get {
                return this._importarUsarICMS500emST;
            }
            set {
                if ((this._importarUsarICMS500emST != value)) {
                    this.OnimportarUsarICMS500emSTChanging(value);
                    this.RaiseDataMemberChanging("importarUsarICMS500emST");
                    this.ValidateProperty("importarUsarICMS500emST", value);
                    this._importarUsarICMS500emST = value;
                    this.RaiseDataMemberChanged("importarUsarICMS500emST");
                    this.OnimportarUsarICMS500emSTChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool impressaoFechamento2 {
            get {
                return this._impressaoFechamento2;
            }
            set {
                if ((this._impressaoFechamento2 != value)) {
                    this.OnimpressaoFechamento2Changing(value);
                    this.RaiseDataMemberChanging("impressaoFechamento2");
                    this.ValidateProperty("impressaoFechamento2", value);
                    this._impressaoFechamento2 = value;
                    this.RaiseDataMemberChanged("impressaoFechamento2");
                    this.OnimpressaoFechamento2Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimeDupNFEHTML {
            get {
                return this._imprimeDupNFEHTML;
            }
            set {
                if ((this._imprimeDupNFEHTML != value)) {
                    this.OnimprimeDupNFEHTMLChanging(value);
                    this.RaiseDataMemberChanging("imprimeDupNFEHTML");
                    this.ValidateProperty("imprimeDupNFEHTML", value);
                    this._imprimeDupNFEHTML = value;
                    this.RaiseDataMemberChanged("imprimeDupNFEHTML");
                    this.OnimprimeDupNFEHTMLChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimeDupRecebeHTML {
            get {
                return this._imprimeDupRecebeHTML;
            }
            set {
                if ((this._imprimeDupRecebeHTML != value)) {
                    this.OnimprimeDupRecebeHTMLChanging(value);
                    this.RaiseDataMemberChanging("imprimeDupRecebeHTML");
                    this.ValidateProperty("imprimeDupRecebeHTML", value);
                    this._imprimeDupRecebeHTML = value;
                    this.RaiseDataMemberChanged("imprimeDupRecebeHTML");
                    this.OnimprimeDupRecebeHTMLChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimeViaInternaOS {
            get {
                return this._imprimeViaInternaOS;
            }
            set {
                if ((this._imprimeViaInternaOS != value)) {
                    this.OnimprimeViaInternaOSChanging(value);
                    this.RaiseDataMemberChanging("imprimeViaInternaOS");
                    this.ValidateProperty("imprimeViaInternaOS", value);
                    this._imprimeViaInternaOS = value;
                    this.RaiseDataMemberChanged("imprimeViaInternaOS");
                    this.OnimprimeViaInternaOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimeViaInternaOSGenerica {
            get {
                return this._imprimeViaInternaOSGenerica;
            }
            set {
                if ((this._imprimeViaInternaOSGenerica != value)) {
                    this.OnimprimeViaInternaOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("imprimeViaInternaOSGenerica");
                    this.ValidateProperty("imprimeViaInternaOSGenerica", value);
                    this._imprimeViaInternaOSGenerica = value;
                    this.RaiseDataMemberChanged("imprimeViaInternaOSGenerica");
                    this.OnimprimeViaInternaOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimirCodFornRomaneio {
            get {
                return this._imprimirCodFornRomaneio;
            }
            set {
                if ((this._imprimirCodFornRomaneio != value)) {
                    this.OnimprimirCodFornRomaneioChanging(value);
                    this.RaiseDataMemberChanging("imprimirCodFornRomaneio");
                    this.ValidateProperty("imprimirCodFornRomaneio", value);
                    this._imprimirCodFornRomaneio = value;
                    this.RaiseDataMemberChanged("imprimirCodFornRomaneio");
                    this.OnimprimirCodFornRomaneioChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimirEANRomaneio {
            get {
                return this._imprimirEANRomaneio;
            }
            set {
                if ((this._imprimirEANRomaneio != value)) {
                    this.OnimprimirEANRomaneioChanging(value);
                    this.RaiseDataMemberChanging("imprimirEANRomaneio");
                    this.ValidateProperty("imprimirEANRomaneio", value);
                    this._imprimirEANRomaneio = value;
                    this.RaiseDataMemberChanged("imprimirEANRomaneio");
                    this.OnimprimirEANRomaneioChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimirPromissoria {
            get {
                return this._imprimirPromissoria;
            }
            set {
                if ((this._imprimirPromissoria != value)) {
                    this.OnimprimirPromissoriaChanging(value);
                    this.RaiseDataMemberChanging("imprimirPromissoria");
                    this.ValidateProperty("imprimirPromissoria", value);
                    this._imprimirPromissoria = value;
                    this.RaiseDataMemberChanged("imprimirPromissoria");
                    this.OnimprimirPromissoriaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool imprimirRecibo {
            get {
                return this._imprimirRecibo;
            }
            set {
                if ((this._imprimirRecibo != value)) {
                    this.OnimprimirReciboChanging(value);
                    this.RaiseDataMemberChanging("imprimirRecibo");
                    this.ValidateProperty("imprimirRecibo", value);
                    this._imprimirRecibo = value;
                    this.RaiseDataMemberChanged("imprimirRecibo");
                    this.OnimprimirReciboChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool incluirDiferencialICMS {
            get {
                return this._incluirDiferencialICMS;
            }
            set {
                if ((this._incluirDiferencialICMS != value)) {
                    this.OnincluirDiferencialICMSChanging(value);
                    this.RaiseDataMemberChanging("incluirDiferencialICMS");
                    this.ValidateProperty("incluirDiferencialICMS", value);
                    this._incluirDiferencialICMS = value;
                    this.RaiseDataMemberChanged("incluirDiferencialICMS");
                    this.OnincluirDiferencialICMSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool incluirPodutoMultiEmpresa {
            get {
                return this._incluirPodutoMultiEmpresa;
            }
            set {
                if ((this._incluirPodutoMultiEmpresa != value)) {
                    this.OnincluirPodutoMultiEmpresaChanging(value);
                    this.RaiseDataMemberChanging("incluirPodutoMultiEmpresa");
                    this.ValidateProperty("incluirPodutoMultiEmpresa", value);
                    this._incluirPodutoMultiEmpresa = value;
                    this.RaiseDataMemberChanged("incluirPodutoMultiEmpresa");
                    this.OnincluirPodutoMultiEmpresaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string incluirProdOS {
            get {
                return this._incluirProdOS;
            }
            set {
                if ((this._incluirProdOS != value)) {
                    this.OnincluirProdOSChanging(value);
                    this.RaiseDataMemberChanging("incluirProdOS");
                    this.ValidateProperty("incluirProdOS", value);
                    this._incluirProdOS = value;
                    this.RaiseDataMemberChanged("incluirProdOS");
                    this.OnincluirProdOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool incluirQuebraCaixaVendas {
            get {
                return this._incluirQuebraCaixaVendas;
            }
            set {
                if ((this._incluirQuebraCaixaVendas != value)) {
                    this.OnincluirQuebraCaixaVendasChanging(value);
                    this.RaiseDataMemberChanging("incluirQuebraCaixaVendas");
                    this.ValidateProperty("incluirQuebraCaixaVendas", value);
                    this._incluirQuebraCaixaVendas = value;
                    this.RaiseDataMemberChanged("incluirQuebraCaixaVendas");
                    this.OnincluirQuebraCaixaVendasChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool incluirSTNFe {
            get {
                return this._incluirSTNFe;
            }
            set {
                if ((this._incluirSTNFe != value)) {
                    this.OnincluirSTNFeChanging(value);
                    this.RaiseDataMemberChanging("incluirSTNFe");
                    this.ValidateProperty("incluirSTNFe", value);
                    this._incluirSTNFe = value;
                    this.RaiseDataMemberChanged("incluirSTNFe");
                    this.OnincluirSTNFeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal indiceFuncVend {
            get {
                return this._indiceFuncVend;
            }
            set {
                if ((this._indiceFuncVend != value)) {
                    this.OnindiceFuncVendChanging(value);
                    this.RaiseDataMemberChanging("indiceFuncVend");
                    this.ValidateProperty("indiceFuncVend", value);
                    this._indiceFuncVend = value;
                    this.RaiseDataMemberChanged("indiceFuncVend");
                    this.OnindiceFuncVendChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool informarSerialProdDepois {
            get {
                return this._informarSerialProdDepois;
            }
            set {
                if ((this._informarSerialProdDepois != value)) {
                    this.OninformarSerialProdDepoisChanging(value);
                    this.RaiseDataMemberChanging("informarSerialProdDepois");
                    this.ValidateProperty("informarSerialProdDepois", value);
                    this._informarSerialProdDepois = value;
                    this.RaiseDataMemberChanged("informarSerialProdDepois");
                    this.OninformarSerialProdDepoisChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool integrarEstoqueSite {
            get {
                return this._integrarEstoqueSite;
            }
            set {
                if ((this._integrarEstoqueSite != value)) {
                    this.OnintegrarEstoqueSiteChanging(value);
                    this.RaiseDataMemberChanging("integrarEstoqueSite");
                    this.ValidateProperty("integrarEstoqueSite", value);
                    this._integrarEstoqueSite = value;
                    this.RaiseDataMemberChanged("integrarEstoqueSite");
                    this.OnintegrarEstoqueSiteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal jurosDuplicataRecebe {
            get {
                return this._jurosDuplicataRecebe;
            }
            set {
                if ((this._jurosDuplicataRecebe != value)) {
                    this.OnjurosDuplicataRecebeChanging(value);
                    this.RaiseDataMemberChanging("jurosDuplicataRecebe");
                    this.ValidateProperty("jurosDuplicataRecebe", value);
                    this._jurosDuplicataRecebe = value;
                    this.RaiseDataMemberChanged("jurosDuplicataRecebe");
                    this.OnjurosDuplicataRecebeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal jurosDuplicataRecebeAntes {
            get {
                return this._jurosDuplicataRecebeAntes;
            }
            set {
                if ((this._jurosDuplicataRecebeAntes != value)) {
                    this.OnjurosDuplicataRecebeAntesChanging(value);
                    this.RaiseDataMemberChanging("jurosDuplicataRecebeAntes");
                    this.ValidateProperty("jurosDuplicataRecebeAntes", value);
                    this._jurosDuplicataRecebeAntes = value;
                    this.RaiseDataMemberChanged("jurosDuplicataRecebeAntes");
                    this.OnjurosDuplicataRecebeAntesChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal jurosMes {
            get {
                return this._jurosMes;
            }
            set {
                if ((this._jurosMes != value)) {
                    this.OnjurosMesChanging(value);
                    this.RaiseDataMemberChanging("jurosMes");
                    this.ValidateProperty("jurosMes", value);
                    this._jurosMes = value;
                    this.RaiseDataMemberChanged("jurosMes");
                    this.OnjurosMesChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool lancaDireto {
            get {
                return this._lancaDireto;
            }
            set {
                if ((this._lancaDireto != value)) {
                    this.OnlancaDiretoChanging(value);
                    this.RaiseDataMemberChanging("lancaDireto");
                    this.ValidateProperty("lancaDireto", value);
                    this._lancaDireto = value;
                    this.RaiseDataMemberChanged("lancaDireto");
                    this.OnlancaDiretoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool lancarCliDocPdv {
            get {
                return this._lancarCliDocPdv;
            }
            set {
                if ((this._lancarCliDocPdv != value)) {
                    this.OnlancarCliDocPdvChanging(value);
                    this.RaiseDataMemberChanging("lancarCliDocPdv");
                    this.ValidateProperty("lancarCliDocPdv", value);
                    this._lancarCliDocPdv = value;
                    this.RaiseDataMemberChanged("lancarCliDocPdv");
                    this.OnlancarCliDocPdvChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool lancaSangriaAcrescimoFechamento {
            get {
                return this._lancaSangriaAcrescimoFechamento;
            }
            set {
                if ((this._lancaSangriaAcrescimoFechamento != value)) {
                    this.OnlancaSangriaAcrescimoFechamentoChanging(value);
                    this.RaiseDataMemberChanging("lancaSangriaAcrescimoFechamento");
                    this.ValidateProperty("lancaSangriaAcrescimoFechamento", value);
                    this._lancaSangriaAcrescimoFechamento = value;
                    this.RaiseDataMemberChanged("lancaSangriaAcrescimoFechamento");
                    this.OnlancaSangriaAcrescimoFechamentoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string localizarServLocal {
            get {
                return this._localizarServLocal;
            }
            set {
                if ((this._localizarServLocal != value)) {
                    this.OnlocalizarServLocalChanging(value);
                    this.RaiseDataMemberChanging("localizarServLocal");
                    this.ValidateProperty("localizarServLocal", value);
                    this._localizarServLocal = value;
                    this.RaiseDataMemberChanged("localizarServLocal");
                    this.OnlocalizarServLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool mantemBuscaClienteDefinida {
            get {
                return this._mantemBuscaClienteDefinida;
            }
            set {
                if ((this._mantemBuscaClienteDefinida != value)) {
                    this.OnmantemBuscaClienteDefinidaChanging(value);
                    this.RaiseDataMemberChanging("mantemBuscaClienteDefinida");
                    this.ValidateProperty("mantemBuscaClienteDefinida", value);
                    this._mantemBuscaClienteDefinida = value;
                    this.RaiseDataMemberChanged("mantemBuscaClienteDefinida");
                    this.OnmantemBuscaClienteDefinidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool mantemBuscaProdutoDefinida {
            get {
                return this._mantemBuscaProdutoDefinida;
            }
            set {
                if ((this._mantemBuscaProdutoDefinida != value)) {
                    this.OnmantemBuscaProdutoDefinidaChanging(value);
                    this.RaiseDataMemberChanging("mantemBuscaProdutoDefinida");
                    this.ValidateProperty("mantemBuscaProdutoDefinida", value);
                    this._mantemBuscaProdutoDefinida = value;
                    this.RaiseDataMemberChanged("mantemBuscaProdutoDefinida");
                    this.OnmantemBuscaProdutoDefinidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool manterLogado {
            get {
                return this._manterLogado;
            }
            set {
                if ((this._manterLogado != value)) {
                    this.OnmanterLogadoChanging(value);
                    this.RaiseDataMemberChanging("manterLogado");
                    this.ValidateProperty("manterLogado", value);
                    this._manterLogado = value;
                    this.RaiseDataMemberChanged("manterLogado");
                    this.OnmanterLogadoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool marcaFinalizaEntradaSaidaManual {
            get {
                return this._marcaFinalizaEntradaSaidaManual;
            }
            set {
                if ((this._marcaFinalizaEntradaSaidaManual != value)) {
                    this.OnmarcaFinalizaEntradaSaidaManualChanging(value);
                    this.RaiseDataMemberChanging("marcaFinalizaEntradaSaidaManual");
                    this.ValidateProperty("marcaFinalizaEntradaSaidaManual", value);
                    this._marcaFinalizaEntradaSaidaManual = value;
                    this.RaiseDataMemberChanged("marcaFinalizaEntradaSaidaManual");
                    this.OnmarcaFinalizaEntradaSaidaManualChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int margemArgox {
            get {
                return this._margemArgox;
            }
            set {
                if ((this._margemArgox != value)) {
                    this.OnmargemArgoxChanging(value);
                    this.RaiseDataMemberChanging("margemArgox");
                    this.ValidateProperty("margemArgox", value);
                    this._margemArgox = value;
                    this.RaiseDataMemberChanged("margemArgox");
                    this.OnmargemArgoxChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int margemArgoxEt2 {
            get {
                return this._margemArgoxEt2;
            }
            set {
                if ((this._margemArgoxEt2 != value)) {
                    this.OnmargemArgoxEt2Changing(value);
                    this.RaiseDataMemberChanging("margemArgoxEt2");
                    this.ValidateProperty("margemArgoxEt2", value);
                    this._margemArgoxEt2 = value;
                    this.RaiseDataMemberChanged("margemArgoxEt2");
                    this.OnmargemArgoxEt2Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int margemArgoxEt3 {
            get {
                return this._margemArgoxEt3;
            }
            set {
                if ((this._margemArgoxEt3 != value)) {
                    this.OnmargemArgoxEt3Changing(value);
                    this.RaiseDataMemberChanging("margemArgoxEt3");
                    this.ValidateProperty("margemArgoxEt3", value);
                    this._margemArgoxEt3 = value;
                    this.RaiseDataMemberChanged("margemArgoxEt3");
                    this.OnmargemArgoxEt3Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal margemEsq30 {
            get {
                return this._margemEsq30;
            }
            set {
                if ((this._margemEsq30 != value)) {
                    this.OnmargemEsq30Changing(value);
                    this.RaiseDataMemberChanging("margemEsq30");
                    this.ValidateProperty("margemEsq30", value);
                    this._margemEsq30 = value;
                    this.RaiseDataMemberChanged("margemEsq30");
                    this.OnmargemEsq30Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal margemEsq80 {
            get {
                return this._margemEsq80;
            }
            set {
                if ((this._margemEsq80 != value)) {
                    this.OnmargemEsq80Changing(value);
                    this.RaiseDataMemberChanging("margemEsq80");
                    this.ValidateProperty("margemEsq80", value);
                    this._margemEsq80 = value;
                    this.RaiseDataMemberChanged("margemEsq80");
                    this.OnmargemEsq80Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal margemTopo30 {
            get {
                return this._margemTopo30;
            }
            set {
                if ((this._margemTopo30 != value)) {
                    this.OnmargemTopo30Changing(value);
                    this.RaiseDataMemberChanging("margemTopo30");
                    this.ValidateProperty("margemTopo30", value);
                    this._margemTopo30 = value;
                    this.RaiseDataMemberChanged("margemTopo30");
                    this.OnmargemTopo30Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal margemTopo80 {
            get {
                return this._margemTopo80;
            }
            set {
                if ((this._margemTopo80 != value)) {
                    this.OnmargemTopo80Changing(value);
                    this.RaiseDataMemberChanging("margemTopo80");
                    this.ValidateProperty("margemTopo80", value);
                    this._margemTopo80 = value;
                    this.RaiseDataMemberChanged("margemTopo80");
                    this.OnmargemTopo80Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int maxGarantiaProd {
            get {
                return this._maxGarantiaProd;
            }
            set {
                if ((this._maxGarantiaProd != value)) {
                    this.OnmaxGarantiaProdChanging(value);
                    this.RaiseDataMemberChanging("maxGarantiaProd");
                    this.ValidateProperty("maxGarantiaProd", value);
                    this._maxGarantiaProd = value;
                    this.RaiseDataMemberChanged("maxGarantiaProd");
                    this.OnmaxGarantiaProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int modeloEtiqueta {
            get {
                return this._modeloEtiqueta;
            }
            set {
                if ((this._modeloEtiqueta != value)) {
                    this.OnmodeloEtiquetaChanging(value);
                    this.RaiseDataMemberChanging("modeloEtiqueta");
                    this.ValidateProperty("modeloEtiqueta", value);
                    this._modeloEtiqueta = value;
                    this.RaiseDataMemberChanged("modeloEtiqueta");
                    this.OnmodeloEtiquetaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoAbaterDevolucaoPreVenda {
            get {
                return this._naoAbaterDevolucaoPreVenda;
            }
            set {
                if ((this._naoAbaterDevolucaoPreVenda != value)) {
                    this.OnnaoAbaterDevolucaoPreVendaChanging(value);
                    this.RaiseDataMemberChanging("naoAbaterDevolucaoPreVenda");
                    this.ValidateProperty("naoAbaterDevolucaoPreVenda", value);
                    this._naoAbaterDevolucaoPreVenda = value;
                    this.RaiseDataMemberChanged("naoAbaterDevolucaoPreVenda");
                    this.OnnaoAbaterDevolucaoPreVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoAbaterEmpresaEntradaSaida {
            get {
                return this._naoAbaterEmpresaEntradaSaida;
            }
            set {
                if ((this._naoAbaterEmpresaEntradaSaida != value)) {
                    this.OnnaoAbaterEmpresaEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("naoAbaterEmpresaEntradaSaida");
                    this.ValidateProperty("naoAbaterEmpresaEntradaSaida", value);
                    this._naoAbaterEmpresaEntradaSaida = value;
                    this.RaiseDataMemberChanged("naoAbaterEmpresaEntradaSaida");
                    this.OnnaoAbaterEmpresaEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoAtuTaxaBairros {
            get {
                return this._naoAtuTaxaBairros;
            }
            set {
                if ((this._naoAtuTaxaBairros != value)) {
                    this.OnnaoAtuTaxaBairrosChanging(value);
                    this.RaiseDataMemberChanging("naoAtuTaxaBairros");
                    this.ValidateProperty("naoAtuTaxaBairros", value);
                    this._naoAtuTaxaBairros = value;
                    this.RaiseDataMemberChanged("naoAtuTaxaBairros");
                    this.OnnaoAtuTaxaBairrosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoBloquearPessoas {
            get {
                return this._naoBloquearPessoas;
            }
            set {
                if ((this._naoBloquearPessoas != value)) {
                    this.OnnaoBloquearPessoasChanging(value);
                    this.RaiseDataMemberChanging("naoBloquearPessoas");
                    this.ValidateProperty("naoBloquearPessoas", value);
                    this._naoBloquearPessoas = value;
                    this.RaiseDataMemberChanged("naoBloquearPessoas");
                    this.OnnaoBloquearPessoasChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoExibirCustoEntradaSaida {
            get {
                return this._naoExibirCustoEntradaSaida;
            }
            set {
                if ((this._naoExibirCustoEntradaSaida != value)) {
                    this.OnnaoExibirCustoEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("naoExibirCustoEntradaSaida");
                    this.ValidateProperty("naoExibirCustoEntradaSaida", value);
                    this._naoExibirCustoEntradaSaida = value;
                    this.RaiseDataMemberChanged("naoExibirCustoEntradaSaida");
                    this.OnnaoExibirCustoEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoExibirTotaisEntradaSaida {
            get {
                return this._naoExibirTotaisEntradaSaida;
            }
            set {
                if ((this._naoExibirTotaisEntradaSaida != value)) {
                    this.OnnaoExibirTotaisEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("naoExibirTotaisEntradaSaida");
                    this.ValidateProperty("naoExibirTotaisEntradaSaida", value);
                    this._naoExibirTotaisEntradaSaida = value;
                    this.RaiseDataMemberChanged("naoExibirTotaisEntradaSaida");
                    this.OnnaoExibirTotaisEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoGerarPreVendaOS {
            get {
                return this._naoGerarPreVendaOS;
            }
            set {
                if ((this._naoGerarPreVendaOS != value)) {
                    this.OnnaoGerarPreVendaOSChanging(value);
                    this.RaiseDataMemberChanging("naoGerarPreVendaOS");
                    this.ValidateProperty("naoGerarPreVendaOS", value);
                    this._naoGerarPreVendaOS = value;
                    this.RaiseDataMemberChanged("naoGerarPreVendaOS");
                    this.OnnaoGerarPreVendaOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoGerarPreVendaOSGenerica {
            get {
                return this._naoGerarPreVendaOSGenerica;
            }
            set {
                if ((this._naoGerarPreVendaOSGenerica != value)) {
                    this.OnnaoGerarPreVendaOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("naoGerarPreVendaOSGenerica");
                    this.ValidateProperty("naoGerarPreVendaOSGenerica", value);
                    this._naoGerarPreVendaOSGenerica = value;
                    this.RaiseDataMemberChanged("naoGerarPreVendaOSGenerica");
                    this.OnnaoGerarPreVendaOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoGerarSangriaVenda {
            get {
                return this._naoGerarSangriaVenda;
            }
            set {
                if ((this._naoGerarSangriaVenda != value)) {
                    this.OnnaoGerarSangriaVendaChanging(value);
                    this.RaiseDataMemberChanging("naoGerarSangriaVenda");
                    this.ValidateProperty("naoGerarSangriaVenda", value);
                    this._naoGerarSangriaVenda = value;
                    this.RaiseDataMemberChanged("naoGerarSangriaVenda");
                    this.OnnaoGerarSangriaVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoIncluirItensRelat {
            get {
                return this._naoIncluirItensRelat;
            }
            set {
                if ((this._naoIncluirItensRelat != value)) {
                    this.OnnaoIncluirItensRelatChanging(value);
                    this.RaiseDataMemberChanging("naoIncluirItensRelat");
                    this.ValidateProperty("naoIncluirItensRelat", value);
                    this._naoIncluirItensRelat = value;
                    this.RaiseDataMemberChanged("naoIncluirItensRelat");
                    this.OnnaoIncluirItensRelatChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoIncluirItensSemNotaVenda {
            get {
                return this._naoIncluirItensSemNotaVenda;
            }
            set {
                if ((this._naoIncluirItensSemNotaVenda != value)) {
                    this.OnnaoIncluirItensSemNotaVendaChanging(value);
                    this.RaiseDataMemberChanging("naoIncluirItensSemNotaVenda");
                    this.ValidateProperty("naoIncluirItensSemNotaVenda", value);
                    this._naoIncluirItensSemNotaVenda = value;
                    this.RaiseDataMemberChanged("naoIncluirItensSemNotaVenda");
                    this.OnnaoIncluirItensSemNotaVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoMudarPrecoProd {
            get {
                return this._naoMudarPrecoProd;
            }
            set {
                if ((this._naoMudarPrecoProd != value)) {
                    this.OnnaoMudarPrecoProdChanging(value);
                    this.RaiseDataMemberChanging("naoMudarPrecoProd");
                    this.ValidateProperty("naoMudarPrecoProd", value);
                    this._naoMudarPrecoProd = value;
                    this.RaiseDataMemberChanged("naoMudarPrecoProd");
                    this.OnnaoMudarPrecoProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoPedeDocPessoa {
            get {
                return this._naoPedeDocPessoa;
            }
            set {
                if ((this._naoPedeDocPessoa != value)) {
                    this.OnnaoPedeDocPessoaChanging(value);
                    this.RaiseDataMemberChanging("naoPedeDocPessoa");
                    this.ValidateProperty("naoPedeDocPessoa", value);
                    this._naoPedeDocPessoa = value;
                    this.RaiseDataMemberChanged("naoPedeDocPessoa");
                    this.OnnaoPedeDocPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoPedeEnderecoPessoa {
            get {
                return this._naoPedeEnderecoPessoa;
            }
            set {
                if ((this._naoPedeEnderecoPessoa != value)) {
                    this.OnnaoPedeEnderecoPessoaChanging(value);
                    this.RaiseDataMemberChanging("naoPedeEnderecoPessoa");
                    this.ValidateProperty("naoPedeEnderecoPessoa", value);
                    this._naoPedeEnderecoPessoa = value;
                    this.RaiseDataMemberChanged("naoPedeEnderecoPessoa");
                    this.OnnaoPedeEnderecoPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoPermitirPreVendaVendaModificada {
            get {
                return this._naoPermitirPreVendaVendaModificada;
            }
            set {
                if ((this._naoPermitirPreVendaVendaModificada != value)) {
                    this.OnnaoPermitirPreVendaVendaModificadaChanging(value);
                    this.RaiseDataMemberChanging("naoPermitirPreVendaVendaModificada");
                    this.ValidateProperty("naoPermitirPreVendaVendaModificada", value);
                    this._naoPermitirPreVendaVendaModificada = value;
                    this.RaiseDataMemberChanged("naoPermitirPreVendaVendaModificada");
                    this.OnnaoPermitirPreVendaVendaModificadaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoVenderPessoaBloq {
            get {
                return this._naoVenderPessoaBloq;
            }
            set {
                if ((this._naoVenderPessoaBloq != value)) {
                    this.OnnaoVenderPessoaBloqChanging(value);
                    this.RaiseDataMemberChanging("naoVenderPessoaBloq");
                    this.ValidateProperty("naoVenderPessoaBloq", value);
                    this._naoVenderPessoaBloq = value;
                    this.RaiseDataMemberChanged("naoVenderPessoaBloq");
                    this.OnnaoVenderPessoaBloqChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool naoVenderSemEstoque {
            get {
                return this._naoVenderSemEstoque;
            }
            set {
                if ((this._naoVenderSemEstoque != value)) {
                    this.OnnaoVenderSemEstoqueChanging(value);
                    this.RaiseDataMemberChanging("naoVenderSemEstoque");
                    this.ValidateProperty("naoVenderSemEstoque", value);
                    this._naoVenderSemEstoque = value;
                    this.RaiseDataMemberChanged("naoVenderSemEstoque");
                    this.OnnaoVenderSemEstoqueChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(8)]
        public string ncmPadrao {
            get {
                return this._ncmPadrao;
            }
            set {
                if ((this._ncmPadrao != value)) {
                    this.OnncmPadraoChanging(value);
                    this.RaiseDataMemberChanging("ncmPadrao");
                    this.ValidateProperty("ncmPadrao", value);
                    this._ncmPadrao = value;
                    this.RaiseDataMemberChanged("ncmPadrao");
                    this.OnncmPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string nomeEmpresaWhatsApp {
            get {
                return this._nomeEmpresaWhatsApp;
            }
            set {
                if ((this._nomeEmpresaWhatsApp != value)) {
                    this.OnnomeEmpresaWhatsAppChanging(value);
                    this.RaiseDataMemberChanging("nomeEmpresaWhatsApp");
                    this.ValidateProperty("nomeEmpresaWhatsApp", value);
                    this._nomeEmpresaWhatsApp = value;
                    this.RaiseDataMemberChanged("nomeEmpresaWhatsApp");
                    this.OnnomeEmpresaWhatsAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool notaProgSefaz {
            get {
                return this._notaProgSefaz;
            }
            set {
                if ((this._notaProgSefaz != value)) {
                    this.OnnotaProgSefazChanging(value);
                    this.RaiseDataMemberChanging("notaProgSefaz");
                    this.ValidateProperty("notaProgSefaz", value);
                    this._notaProgSefaz = value;
                    this.RaiseDataMemberChanged("notaProgSefaz");
                    this.OnnotaProgSefazChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> novidade {
            get {
                return this._novidade;
            }
            set {
                if ((this._novidade != value)) {
                    this.OnnovidadeChanging(value);
                    this.RaiseDataMemberChanging("novidade");
                    this.ValidateProperty("novidade", value);
                    this._novidade = value;
                    this.RaiseDataMemberChanged("novidade");
                    this.OnnovidadeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int numNFESinc {
            get {
                return this._numNFESinc;
            }
            set {
                if ((this._numNFESinc != value)) {
                    this.OnnumNFESincChanging(value);
                    this.RaiseDataMemberChanging("numNFESinc");
                    this.ValidateProperty("numNFESinc", value);
                    this._numNFESinc = value;
                    this.RaiseDataMemberChanged("numNFESinc");
                    this.OnnumNFESincChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool obrigaMotivoEntradaSaida {
            get {
                return this._obrigaMotivoEntradaSaida;
            }
            set {
                if ((this._obrigaMotivoEntradaSaida != value)) {
                    this.OnobrigaMotivoEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("obrigaMotivoEntradaSaida");
                    this.ValidateProperty("obrigaMotivoEntradaSaida", value);
                    this._obrigaMotivoEntradaSaida = value;
                    this.RaiseDataMemberChanged("obrigaMotivoEntradaSaida");
                    this.OnobrigaMotivoEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool osGenericaToCupom {
            get {
                return this._osGenericaToCupom;
            }
            set {
                if ((this._osGenericaToCupom != value)) {
                    this.OnosGenericaToCupomChanging(value);
                    this.RaiseDataMemberChanging("osGenericaToCupom");
                    this.ValidateProperty("osGenericaToCupom", value);
                    this._osGenericaToCupom = value;
                    this.RaiseDataMemberChanged("osGenericaToCupom");
                    this.OnosGenericaToCupomChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool osMoveisPlanejados {
            get {
                return this._osMoveisPlanejados;
            }
            set {
                if ((this._osMoveisPlanejados != value)) {
                    this.OnosMoveisPlanejadosChanging(value);
                    this.RaiseDataMemberChanging("osMoveisPlanejados");
                    this.ValidateProperty("osMoveisPlanejados", value);
                    this._osMoveisPlanejados = value;
                    this.RaiseDataMemberChanged("osMoveisPlanejados");
                    this.OnosMoveisPlanejadosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool osToCupom {
            get {
                return this._osToCupom;
            }
            set {
                if ((this._osToCupom != value)) {
                    this.OnosToCupomChanging(value);
                    this.RaiseDataMemberChanging("osToCupom");
                    this.ValidateProperty("osToCupom", value);
                    this._osToCupom = value;
                    this.RaiseDataMemberChanged("osToCupom");
                    this.OnosToCupomChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool outraOS {
            get {
                return this._outraOS;
            }
            set {
                if ((this._outraOS != value)) {
                    this.OnoutraOSChanging(value);
                    this.RaiseDataMemberChanging("outraOS");
                    this.ValidateProperty("outraOS", value);
                    this._outraOS = value;
                    this.RaiseDataMemberChanged("outraOS");
                    this.OnoutraOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool outraOSGenerica {
            get {
                return this._outraOSGenerica;
            }
            set {
                if ((this._outraOSGenerica != value)) {
                    this.OnoutraOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("outraOSGenerica");
                    this.ValidateProperty("outraOSGenerica", value);
                    this._outraOSGenerica = value;
                    this.RaiseDataMemberChanged("outraOSGenerica");
                    this.OnoutraOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool padrao {
            get {
                return this._padrao;
            }
            set {
                if ((this._padrao != value)) {
                    this.OnpadraoChanging(value);
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                    this.OnpadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string pathBackupNuvem {
            get {
                return this._pathBackupNuvem;
            }
            set {
                if ((this._pathBackupNuvem != value)) {
                    this.OnpathBackupNuvemChanging(value);
                    this.RaiseDataMemberChanging("pathBackupNuvem");
                    this.ValidateProperty("pathBackupNuvem", value);
                    this._pathBackupNuvem = value;
                    this.RaiseDataMemberChanged("pathBackupNuvem");
                    this.OnpathBackupNuvemChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        public string pathBackupSistema {
            get {
                return this._pathBackupSistema;
            }
            set {
                if ((this._pathBackupSistema != value)) {
                    this.OnpathBackupSistemaChanging(value);
                    this.RaiseDataMemberChanging("pathBackupSistema");
                    this.ValidateProperty("pathBackupSistema", value);
                    this._pathBackupSistema = value;
                    this.RaiseDataMemberChanged("pathBackupSistema");
                    this.OnpathBackupSistemaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string pathCovid {
            get {
                return this._pathCovid;
            }
            set {
                if ((this._pathCovid != value)) {
                    this.OnpathCovidChanging(value);
                    this.RaiseDataMemberChanging("pathCovid");
                    this.ValidateProperty("pathCovid", value);
                    this._pathCovid = value;
                    this.RaiseDataMemberChanged("pathCovid");
                    this.OnpathCovidChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedeCelularPessoa {
            get {
                return this._pedeCelularPessoa;
            }
            set {
                if ((this._pedeCelularPessoa != value)) {
                    this.OnpedeCelularPessoaChanging(value);
                    this.RaiseDataMemberChanging("pedeCelularPessoa");
                    this.ValidateProperty("pedeCelularPessoa", value);
                    this._pedeCelularPessoa = value;
                    this.RaiseDataMemberChanged("pedeCelularPessoa");
                    this.OnpedeCelularPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedeEmailPessoa {
            get {
                return this._pedeEmailPessoa;
            }
            set {
                if ((this._pedeEmailPessoa != value)) {
                    this.OnpedeEmailPessoaChanging(value);
                    this.RaiseDataMemberChanging("pedeEmailPessoa");
                    this.ValidateProperty("pedeEmailPessoa", value);
                    this._pedeEmailPessoa = value;
                    this.RaiseDataMemberChanged("pedeEmailPessoa");
                    this.OnpedeEmailPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedeMotivoProdOS {
            get {
                return this._pedeMotivoProdOS;
            }
            set {
                if ((this._pedeMotivoProdOS != value)) {
                    this.OnpedeMotivoProdOSChanging(value);
                    this.RaiseDataMemberChanging("pedeMotivoProdOS");
                    this.ValidateProperty("pedeMotivoProdOS", value);
                    this._pedeMotivoProdOS = value;
                    this.RaiseDataMemberChanged("pedeMotivoProdOS");
                    this.OnpedeMotivoProdOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedeMotivoProdOSGenerica {
            get {
                return this._pedeMotivoProdOSGenerica;
            }
            set {
                if ((this._pedeMotivoProdOSGenerica != value)) {
                    this.OnpedeMotivoProdOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("pedeMotivoProdOSGenerica");
                    this.ValidateProperty("pedeMotivoProdOSGenerica", value);
                    this._pedeMotivoProdOSGenerica = value;
                    this.RaiseDataMemberChanged("pedeMotivoProdOSGenerica");
                    this.OnpedeMotivoProdOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedeTelefonePessoa {
            get {
                return this._pedeTelefonePessoa;
            }
            set {
                if ((this._pedeTelefonePessoa != value)) {
                    this.OnpedeTelefonePessoaChanging(value);
                    this.RaiseDataMemberChanging("pedeTelefonePessoa");
                    this.ValidateProperty("pedeTelefonePessoa", value);
                    this._pedeTelefonePessoa = value;
                    this.RaiseDataMemberChanged("pedeTelefonePessoa");
                    this.OnpedeTelefonePessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirClienteNaVenda {
            get {
                return this._pedirClienteNaVenda;
            }
            set {
                if ((this._pedirClienteNaVenda != value)) {
                    this.OnpedirClienteNaVendaChanging(value);
                    this.RaiseDataMemberChanging("pedirClienteNaVenda");
                    this.ValidateProperty("pedirClienteNaVenda", value);
                    this._pedirClienteNaVenda = value;
                    this.RaiseDataMemberChanged("pedirClienteNaVenda");
                    this.OnpedirClienteNaVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirDocPessoaCredVenda {
            get {
                return this._pedirDocPessoaCredVenda;
            }
            set {
                if ((this._pedirDocPessoaCredVenda != value)) {
                    this.OnpedirDocPessoaCredVendaChanging(value);
                    this.RaiseDataMemberChanging("pedirDocPessoaCredVenda");
                    this.ValidateProperty("pedirDocPessoaCredVenda", value);
                    this._pedirDocPessoaCredVenda = value;
                    this.RaiseDataMemberChanged("pedirDocPessoaCredVenda");
                    this.OnpedirDocPessoaCredVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirMotivoaoRemoverItemVenda {
            get {
                return this._pedirMotivoaoRemoverItemVenda;
            }
            set {
                if ((this._pedirMotivoaoRemoverItemVenda != value)) {
                    this.OnpedirMotivoaoRemoverItemVendaChanging(value);
                    this.RaiseDataMemberChanging("pedirMotivoaoRemoverItemVenda");
                    this.ValidateProperty("pedirMotivoaoRemoverItemVenda", value);
                    this._pedirMotivoaoRemoverItemVenda = value;
                    this.RaiseDataMemberChanged("pedirMotivoaoRemoverItemVenda");
                    this.OnpedirMotivoaoRemoverItemVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirMotivoRemoveItemPreVenda {
            get {
                return this._pedirMotivoRemoveItemPreVenda;
            }
            set {
                if ((this._pedirMotivoRemoveItemPreVenda != value)) {
                    this.OnpedirMotivoRemoveItemPreVendaChanging(value);
                    this.RaiseDataMemberChanging("pedirMotivoRemoveItemPreVenda");
                    this.ValidateProperty("pedirMotivoRemoveItemPreVenda", value);
                    this._pedirMotivoRemoveItemPreVenda = value;
                    this.RaiseDataMemberChanged("pedirMotivoRemoveItemPreVenda");
                    this.OnpedirMotivoRemoveItemPreVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirNCMProd {
            get {
                return this._pedirNCMProd;
            }
            set {
                if ((this._pedirNCMProd != value)) {
                    this.OnpedirNCMProdChanging(value);
                    this.RaiseDataMemberChanging("pedirNCMProd");
                    this.ValidateProperty("pedirNCMProd", value);
                    this._pedirNCMProd = value;
                    this.RaiseDataMemberChanged("pedirNCMProd");
                    this.OnpedirNCMProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pedirTipoEntradaSaida {
            get {
                return this._pedirTipoEntradaSaida;
            }
            set {
                if ((this._pedirTipoEntradaSaida != value)) {
                    this.OnpedirTipoEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("pedirTipoEntradaSaida");
                    this.ValidateProperty("pedirTipoEntradaSaida", value);
                    this._pedirTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("pedirTipoEntradaSaida");
                    this.OnpedirTipoEntradaSaidaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool pemitirAterarDataVenda {
            get {
                return this._pemitirAterarDataVenda;
            }
            set {
                if ((this._pemitirAterarDataVenda != value)) {
                    this.OnpemitirAterarDataVendaChanging(value);
                    this.RaiseDataMemberChanging("pemitirAterarDataVenda");
                    this.ValidateProperty("pemitirAterarDataVenda", value);
                    this._pemitirAterarDataVenda = value;
                    this.RaiseDataMemberChanged("pemitirAterarDataVenda");
                    this.OnpemitirAterarDataVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal percentualNota55 {
            get {
                return this._percentualNota55;
            }
            set {
                if ((this._percentualNota55 != value)) {
                    this.OnpercentualNota55Changing(value);
                    this.RaiseDataMemberChanging("percentualNota55");
                    this.ValidateProperty("percentualNota55", value);
                    this._percentualNota55 = value;
                    this.RaiseDataMemberChanged("percentualNota55");
                    this.OnpercentualNota55Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal percentualNota65 {
            get {
                return this._percentualNota65;
            }
            set {
                if ((this._percentualNota65 != value)) {
                    this.OnpercentualNota65Changing(value);
                    this.RaiseDataMemberChanging("percentualNota65");
                    this.ValidateProperty("percentualNota65", value);
                    this._percentualNota65 = value;
                    this.RaiseDataMemberChanged("percentualNota65");
                    this.OnpercentualNota65Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal percentualNotaControle {
            get {
                return this._percentualNotaControle;
            }
            set {
                if ((this._percentualNotaControle != value)) {
                    this.OnpercentualNotaControleChanging(value);
                    this.RaiseDataMemberChanging("percentualNotaControle");
                    this.ValidateProperty("percentualNotaControle", value);
                    this._percentualNotaControle = value;
                    this.RaiseDataMemberChanged("percentualNotaControle");
                    this.OnpercentualNotaControleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            set {
                if ((this._permiteAlterarPreco != value)) {
                    this.OnpermiteAlterarPrecoChanging(value);
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                    this.OnpermiteAlterarPrecoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool permiteEntradaOS {
            get {
                return this._permiteEntradaOS;
            }
            set {
                if ((this._permiteEntradaOS != value)) {
                    this.OnpermiteEntradaOSChanging(value);
                    this.RaiseDataMemberChanging("permiteEntradaOS");
                    this.ValidateProperty("permiteEntradaOS", value);
                    this._permiteEntradaOS = value;
                    this.RaiseDataMemberChanged("permiteEntradaOS");
                    this.OnpermiteEntradaOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool permiteEntradaOSGenerica {
            get {
                return this._permiteEntradaOSGenerica;
            }
            set {
                if ((this._permiteEntradaOSGenerica != value)) {
                    this.OnpermiteEntradaOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("permiteEntradaOSGenerica");
                    this.ValidateProperty("permiteEntradaOSGenerica", value);
                    this._permiteEntradaOSGenerica = value;
                    this.RaiseDataMemberChanged("permiteEntradaOSGenerica");
                    this.OnpermiteEntradaOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool permiteLancaAcreSangria {
            get {
                return this._permiteLancaAcreSangria;
            }
            set {
                if ((this._permiteLancaAcreSangria != value)) {
                    this.OnpermiteLancaAcreSangriaChanging(value);
                    this.RaiseDataMemberChanging("permiteLancaAcreSangria");
                    this.ValidateProperty("permiteLancaAcreSangria", value);
                    this._permiteLancaAcreSangria = value;
                    this.RaiseDataMemberChanged("permiteLancaAcreSangria");
                    this.OnpermiteLancaAcreSangriaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool petShop {
            get {
                return this._petShop;
            }
            set {
                if ((this._petShop != value)) {
                    this.OnpetShopChanging(value);
                    this.RaiseDataMemberChanging("petShop");
                    this.ValidateProperty("petShop", value);
                    this._petShop = value;
                    this.RaiseDataMemberChanged("petShop");
                    this.OnpetShopChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool podeRepetirCodForn {
            get {
                return this._podeRepetirCodForn;
            }
            set {
                if ((this._podeRepetirCodForn != value)) {
                    this.OnpodeRepetirCodFornChanging(value);
                    this.RaiseDataMemberChanging("podeRepetirCodForn");
                    this.ValidateProperty("podeRepetirCodForn", value);
                    this._podeRepetirCodForn = value;
                    this.RaiseDataMemberChanged("podeRepetirCodForn");
                    this.OnpodeRepetirCodFornChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal porcentagemBonus {
            get {
                return this._porcentagemBonus;
            }
            set {
                if ((this._porcentagemBonus != value)) {
                    this.OnporcentagemBonusChanging(value);
                    this.RaiseDataMemberChanging("porcentagemBonus");
                    this.ValidateProperty("porcentagemBonus", value);
                    this._porcentagemBonus = value;
                    this.RaiseDataMemberChanged("porcentagemBonus");
                    this.OnporcentagemBonusChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string prazosOS {
            get {
                return this._prazosOS;
            }
            set {
                if ((this._prazosOS != value)) {
                    this.OnprazosOSChanging(value);
                    this.RaiseDataMemberChanging("prazosOS");
                    this.ValidateProperty("prazosOS", value);
                    this._prazosOS = value;
                    this.RaiseDataMemberChanged("prazosOS");
                    this.OnprazosOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string prazosOSGenerica {
            get {
                return this._prazosOSGenerica;
            }
            set {
                if ((this._prazosOSGenerica != value)) {
                    this.OnprazosOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("prazosOSGenerica");
                    this.ValidateProperty("prazosOSGenerica", value);
                    this._prazosOSGenerica = value;
                    this.RaiseDataMemberChanged("prazosOSGenerica");
                    this.OnprazosOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal precoFreteKm {
            get {
                return this._precoFreteKm;
            }
            set {
                if ((this._precoFreteKm != value)) {
                    this.OnprecoFreteKmChanging(value);
                    this.RaiseDataMemberChanging("precoFreteKm");
                    this.ValidateProperty("precoFreteKm", value);
                    this._precoFreteKm = value;
                    this.RaiseDataMemberChanged("precoFreteKm");
                    this.OnprecoFreteKmChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal precoSemFrete {
            get {
                return this._precoSemFrete;
            }
            set {
                if ((this._precoSemFrete != value)) {
                    this.OnprecoSemFreteChanging(value);
                    this.RaiseDataMemberChanging("precoSemFrete");
                    this.ValidateProperty("precoSemFrete", value);
                    this._precoSemFrete = value;
                    this.RaiseDataMemberChanged("precoSemFrete");
                    this.OnprecoSemFreteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool printInteligenteCupom {
            get {
                return this._printInteligenteCupom;
            }
            set {
                if ((this._printInteligenteCupom != value)) {
                    this.OnprintInteligenteCupomChanging(value);
                    this.RaiseDataMemberChanging("printInteligenteCupom");
                    this.ValidateProperty("printInteligenteCupom", value);
                    this._printInteligenteCupom = value;
                    this.RaiseDataMemberChanged("printInteligenteCupom");
                    this.OnprintInteligenteCupomChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool prodAvistaCredDeb {
            get {
                return this._prodAvistaCredDeb;
            }
            set {
                if ((this._prodAvistaCredDeb != value)) {
                    this.OnprodAvistaCredDebChanging(value);
                    this.RaiseDataMemberChanging("prodAvistaCredDeb");
                    this.ValidateProperty("prodAvistaCredDeb", value);
                    this._prodAvistaCredDeb = value;
                    this.RaiseDataMemberChanged("prodAvistaCredDeb");
                    this.OnprodAvistaCredDebChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> proximaDataLicencaLocal {
            get {
                return this._proximaDataLicencaLocal;
            }
            set {
                if ((this._proximaDataLicencaLocal != value)) {
                    this.OnproximaDataLicencaLocalChanging(value);
                    this.RaiseDataMemberChanging("proximaDataLicencaLocal");
                    this.ValidateProperty("proximaDataLicencaLocal", value);
                    this._proximaDataLicencaLocal = value;
                    this.RaiseDataMemberChanged("proximaDataLicencaLocal");
                    this.OnproximaDataLicencaLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string regimeNotaPadrao {
            get {
                return this._regimeNotaPadrao;
            }
            set {
                if ((this._regimeNotaPadrao != value)) {
                    this.OnregimeNotaPadraoChanging(value);
                    this.RaiseDataMemberChanging("regimeNotaPadrao");
                    this.ValidateProperty("regimeNotaPadrao", value);
                    this._regimeNotaPadrao = value;
                    this.RaiseDataMemberChanged("regimeNotaPadrao");
                    this.OnregimeNotaPadraoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool sendEMAILNFe {
            get {
                return this._sendEMAILNFe;
            }
            set {
                if ((this._sendEMAILNFe != value)) {
                    this.OnsendEMAILNFeChanging(value);
                    this.RaiseDataMemberChanging("sendEMAILNFe");
                    this.ValidateProperty("sendEMAILNFe", value);
                    this._sendEMAILNFe = value;
                    this.RaiseDataMemberChanged("sendEMAILNFe");
                    this.OnsendEMAILNFeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string senhaWhatsApp {
            get {
                return this._senhaWhatsApp;
            }
            set {
                if ((this._senhaWhatsApp != value)) {
                    this.OnsenhaWhatsAppChanging(value);
                    this.RaiseDataMemberChanging("senhaWhatsApp");
                    this.ValidateProperty("senhaWhatsApp", value);
                    this._senhaWhatsApp = value;
                    this.RaiseDataMemberChanged("senhaWhatsApp");
                    this.OnsenhaWhatsAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool seprarItensComSemNotaVenda {
            get {
                return this._seprarItensComSemNotaVenda;
            }
            set {
                if ((this._seprarItensComSemNotaVenda != value)) {
                    this.OnseprarItensComSemNotaVendaChanging(value);
                    this.RaiseDataMemberChanging("seprarItensComSemNotaVenda");
                    this.ValidateProperty("seprarItensComSemNotaVenda", value);
                    this._seprarItensComSemNotaVenda = value;
                    this.RaiseDataMemberChanged("seprarItensComSemNotaVenda");
                    this.OnseprarItensComSemNotaVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> seqVenda {
            get {
                return this._seqVenda;
            }
            set {
                if ((this._seqVenda != value)) {
                    this.OnseqVendaChanging(value);
                    this.RaiseDataMemberChanging("seqVenda");
                    this.ValidateProperty("seqVenda", value);
                    this._seqVenda = value;
                    this.RaiseDataMemberChanged("seqVenda");
                    this.OnseqVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool servicoSeparadoPreVenda {
            get {
                return this._servicoSeparadoPreVenda;
            }
            set {
                if ((this._servicoSeparadoPreVenda != value)) {
                    this.OnservicoSeparadoPreVendaChanging(value);
                    this.RaiseDataMemberChanging("servicoSeparadoPreVenda");
                    this.ValidateProperty("servicoSeparadoPreVenda", value);
                    this._servicoSeparadoPreVenda = value;
                    this.RaiseDataMemberChanged("servicoSeparadoPreVenda");
                    this.OnservicoSeparadoPreVendaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool setaDinheiroNoTrocoFica {
            get {
                return this._setaDinheiroNoTrocoFica;
            }
            set {
                if ((this._setaDinheiroNoTrocoFica != value)) {
                    this.OnsetaDinheiroNoTrocoFicaChanging(value);
                    this.RaiseDataMemberChanging("setaDinheiroNoTrocoFica");
                    this.ValidateProperty("setaDinheiroNoTrocoFica", value);
                    this._setaDinheiroNoTrocoFica = value;
                    this.RaiseDataMemberChanged("setaDinheiroNoTrocoFica");
                    this.OnsetaDinheiroNoTrocoFicaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool sincMultiEmpImportNfe {
            get {
                return this._sincMultiEmpImportNfe;
            }
            set {
                if ((this._sincMultiEmpImportNfe != value)) {
                    this.OnsincMultiEmpImportNfeChanging(value);
                    this.RaiseDataMemberChanging("sincMultiEmpImportNfe");
                    this.ValidateProperty("sincMultiEmpImportNfe", value);
                    this._sincMultiEmpImportNfe = value;
                    this.RaiseDataMemberChanged("sincMultiEmpImportNfe");
                    this.OnsincMultiEmpImportNfeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool sincNCMEANWelreRen {
            get {
                return this._sincNCMEANWelreRen;
            }
            set {
                if ((this._sincNCMEANWelreRen != value)) {
                    this.OnsincNCMEANWelreRenChanging(value);
                    this.RaiseDataMemberChanging("sincNCMEANWelreRen");
                    this.ValidateProperty("sincNCMEANWelreRen", value);
                    this._sincNCMEANWelreRen = value;
                    this.RaiseDataMemberChanged("sincNCMEANWelreRen");
                    this.OnsincNCMEANWelreRenChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int tamCodNoBarrasBal {
            get {
                return this._tamCodNoBarrasBal;
            }
            set {
                if ((this._tamCodNoBarrasBal != value)) {
                    this.OntamCodNoBarrasBalChanging(value);
                    this.RaiseDataMemberChanging("tamCodNoBarrasBal");
                    this.ValidateProperty("tamCodNoBarrasBal", value);
                    this._tamCodNoBarrasBal = value;
                    this.RaiseDataMemberChanged("tamCodNoBarrasBal");
                    this.OntamCodNoBarrasBalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool telaConfereFinalizar {
            get {
                return this._telaConfereFinalizar;
            }
            set {
                if ((this._telaConfereFinalizar != value)) {
                    this.OntelaConfereFinalizarChanging(value);
                    this.RaiseDataMemberChanging("telaConfereFinalizar");
                    this.ValidateProperty("telaConfereFinalizar", value);
                    this._telaConfereFinalizar = value;
                    this.RaiseDataMemberChanged("telaConfereFinalizar");
                    this.OntelaConfereFinalizarChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> temGarantia {
            get {
                return this._temGarantia;
            }
            set {
                if ((this._temGarantia != value)) {
                    this.OntemGarantiaChanging(value);
                    this.RaiseDataMemberChanging("temGarantia");
                    this.ValidateProperty("temGarantia", value);
                    this._temGarantia = value;
                    this.RaiseDataMemberChanged("temGarantia");
                    this.OntemGarantiaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool tirarDuplicadosCustosValores {
            get {
                return this._tirarDuplicadosCustosValores;
            }
            set {
                if ((this._tirarDuplicadosCustosValores != value)) {
                    this.OntirarDuplicadosCustosValoresChanging(value);
                    this.RaiseDataMemberChanging("tirarDuplicadosCustosValores");
                    this.ValidateProperty("tirarDuplicadosCustosValores", value);
                    this._tirarDuplicadosCustosValores = value;
                    this.RaiseDataMemberChanged("tirarDuplicadosCustosValores");
                    this.OntirarDuplicadosCustosValoresChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool tirarZeroCodFornImportacao {
            get {
                return this._tirarZeroCodFornImportacao;
            }
            set {
                if ((this._tirarZeroCodFornImportacao != value)) {
                    this.OntirarZeroCodFornImportacaoChanging(value);
                    this.RaiseDataMemberChanging("tirarZeroCodFornImportacao");
                    this.ValidateProperty("tirarZeroCodFornImportacao", value);
                    this._tirarZeroCodFornImportacao = value;
                    this.RaiseDataMemberChanged("tirarZeroCodFornImportacao");
                    this.OntirarZeroCodFornImportacaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string tokenApp {
            get {
                return this._tokenApp;
            }
            set {
                if ((this._tokenApp != value)) {
                    this.OntokenAppChanging(value);
                    this.RaiseDataMemberChanging("tokenApp");
                    this.ValidateProperty("tokenApp", value);
                    this._tokenApp = value;
                    this.RaiseDataMemberChanged("tokenApp");
                    this.OntokenAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int toleranciaBlockPessoa {
            get {
                return this._toleranciaBlockPessoa;
            }
            set {
                if ((this._toleranciaBlockPessoa != value)) {
                    this.OntoleranciaBlockPessoaChanging(value);
                    this.RaiseDataMemberChanging("toleranciaBlockPessoa");
                    this.ValidateProperty("toleranciaBlockPessoa", value);
                    this._toleranciaBlockPessoa = value;
                    this.RaiseDataMemberChanged("toleranciaBlockPessoa");
                    this.OntoleranciaBlockPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> toleranciaLicencaLocal {
            get {
                return this._toleranciaLicencaLocal;
            }
            set {
                if ((this._toleranciaLicencaLocal != value)) {
                    this.OntoleranciaLicencaLocalChanging(value);
                    this.RaiseDataMemberChanging("toleranciaLicencaLocal");
                    this.ValidateProperty("toleranciaLicencaLocal", value);
                    this._toleranciaLicencaLocal = value;
                    this.RaiseDataMemberChanged("toleranciaLicencaLocal");
                    this.OntoleranciaLicencaLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool tratarDuplicidadeCodProd {
            get {
                return this._tratarDuplicidadeCodProd;
            }
            set {
                if ((this._tratarDuplicidadeCodProd != value)) {
                    this.OntratarDuplicidadeCodProdChanging(value);
                    this.RaiseDataMemberChanging("tratarDuplicidadeCodProd");
                    this.ValidateProperty("tratarDuplicidadeCodProd", value);
                    this._tratarDuplicidadeCodProd = value;
                    this.RaiseDataMemberChanged("tratarDuplicidadeCodProd");
                    this.OntratarDuplicidadeCodProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ultimoCodigoSequencial {
            get {
                return this._ultimoCodigoSequencial;
            }
            set {
                if ((this._ultimoCodigoSequencial != value)) {
                    this.OnultimoCodigoSequencialChanging(value);
                    this.RaiseDataMemberChanging("ultimoCodigoSequencial");
                    this.ValidateProperty("ultimoCodigoSequencial", value);
                    this._ultimoCodigoSequencial = value;
                    this.RaiseDataMemberChanged("ultimoCodigoSequencial");
                    this.OnultimoCodigoSequencialChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool unicoEAN {
            get {
                return this._unicoEAN;
            }
            set {
                if ((this._unicoEAN != value)) {
                    this.OnunicoEANChanging(value);
                    this.RaiseDataMemberChanging("unicoEAN");
                    this.ValidateProperty("unicoEAN", value);
                    this._unicoEAN = value;
                    this.RaiseDataMemberChanged("unicoEAN");
                    this.OnunicoEANChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaBonusPessoa {
            get {
                return this._usaBonusPessoa;
            }
            set {
                if ((this._usaBonusPessoa != value)) {
                    this.OnusaBonusPessoaChanging(value);
                    this.RaiseDataMemberChanging("usaBonusPessoa");
                    this.ValidateProperty("usaBonusPessoa", value);
                    this._usaBonusPessoa = value;
                    this.RaiseDataMemberChanged("usaBonusPessoa");
                    this.OnusaBonusPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaEstoqueReservadoOS {
            get {
                return this._usaEstoqueReservadoOS;
            }
            set {
                if ((this._usaEstoqueReservadoOS != value)) {
                    this.OnusaEstoqueReservadoOSChanging(value);
                    this.RaiseDataMemberChanging("usaEstoqueReservadoOS");
                    this.ValidateProperty("usaEstoqueReservadoOS", value);
                    this._usaEstoqueReservadoOS = value;
                    this.RaiseDataMemberChanged("usaEstoqueReservadoOS");
                    this.OnusaEstoqueReservadoOSChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaEstoqueReservadoOSGenerica {
            get {
                return this._usaEstoqueReservadoOSGenerica;
            }
            set {
                if ((this._usaEstoqueReservadoOSGenerica != value)) {
                    this.OnusaEstoqueReservadoOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("usaEstoqueReservadoOSGenerica");
                    this.ValidateProperty("usaEstoqueReservadoOSGenerica", value);
                    this._usaEstoqueReservadoOSGenerica = value;
                    this.RaiseDataMemberChanged("usaEstoqueReservadoOSGenerica");
                    this.OnusaEstoqueReservadoOSGenericaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaFechamentoCaixa2 {
            get {
                return this._usaFechamentoCaixa2;
            }
            set {
                if ((this._usaFechamentoCaixa2 != value)) {
                    this.OnusaFechamentoCaixa2Changing(value);
                    this.RaiseDataMemberChanging("usaFechamentoCaixa2");
                    this.ValidateProperty("usaFechamentoCaixa2", value);
                    this._usaFechamentoCaixa2 = value;
                    this.RaiseDataMemberChanged("usaFechamentoCaixa2");
                    this.OnusaFechamentoCaixa2Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaProdPDV {
            get {
                return this._usaProdPDV;
            }
            set {
                if ((this._usaProdPDV != value)) {
                    this.OnusaProdPDVChanging(value);
                    this.RaiseDataMemberChanging("usaProdPDV");
                    this.ValidateProperty("usaProdPDV", value);
                    this._usaProdPDV = value;
                    this.RaiseDataMemberChanged("usaProdPDV");
                    this.OnusaProdPDVChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaProdPDVIgnoraProd {
            get {
                return this._usaProdPDVIgnoraProd;
            }
            set {
                if ((this._usaProdPDVIgnoraProd != value)) {
                    this.OnusaProdPDVIgnoraProdChanging(value);
                    this.RaiseDataMemberChanging("usaProdPDVIgnoraProd");
                    this.ValidateProperty("usaProdPDVIgnoraProd", value);
                    this._usaProdPDVIgnoraProd = value;
                    this.RaiseDataMemberChanged("usaProdPDVIgnoraProd");
                    this.OnusaProdPDVIgnoraProdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usarBucketS3 {
            get {
                return this._usarBucketS3;
            }
            set {
                if ((this._usarBucketS3 != value)) {
                    this.OnusarBucketS3Changing(value);
                    this.RaiseDataMemberChanging("usarBucketS3");
                    this.ValidateProperty("usarBucketS3", value);
                    this._usarBucketS3 = value;
                    this.RaiseDataMemberChanged("usarBucketS3");
                    this.OnusarBucketS3Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usarWhatsApp {
            get {
                return this._usarWhatsApp;
            }
            set {
                if ((this._usarWhatsApp != value)) {
                    this.OnusarWhatsAppChanging(value);
                    this.RaiseDataMemberChanging("usarWhatsApp");
                    this.ValidateProperty("usarWhatsApp", value);
                    this._usarWhatsApp = value;
                    this.RaiseDataMemberChanged("usarWhatsApp");
                    this.OnusarWhatsAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool usaTrocoFica {
            get {
                return this._usaTrocoFica;
            }
            set {
                if ((this._usaTrocoFica != value)) {
                    this.OnusaTrocoFicaChanging(value);
                    this.RaiseDataMemberChanging("usaTrocoFica");
                    this.ValidateProperty("usaTrocoFica", value);
                    this._usaTrocoFica = value;
                    this.RaiseDataMemberChanged("usaTrocoFica");
                    this.OnusaTrocoFicaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string usuarioWhatsApp {
            get {
                return this._usuarioWhatsApp;
            }
            set {
                if ((this._usuarioWhatsApp != value)) {
                    this.OnusuarioWhatsAppChanging(value);
                    this.RaiseDataMemberChanging("usuarioWhatsApp");
                    this.ValidateProperty("usuarioWhatsApp", value);
                    this._usuarioWhatsApp = value;
                    this.RaiseDataMemberChanged("usuarioWhatsApp");
                    this.OnusuarioWhatsAppChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool validaSimplesNFEManual {
            get {
                return this._validaSimplesNFEManual;
            }
            set {
                if ((this._validaSimplesNFEManual != value)) {
                    this.OnvalidaSimplesNFEManualChanging(value);
                    this.RaiseDataMemberChanging("validaSimplesNFEManual");
                    this.ValidateProperty("validaSimplesNFEManual", value);
                    this._validaSimplesNFEManual = value;
                    this.RaiseDataMemberChanged("validaSimplesNFEManual");
                    this.OnvalidaSimplesNFEManualChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valorSinalizaPessoa {
            get {
                return this._valorSinalizaPessoa;
            }
            set {
                if ((this._valorSinalizaPessoa != value)) {
                    this.OnvalorSinalizaPessoaChanging(value);
                    this.RaiseDataMemberChanging("valorSinalizaPessoa");
                    this.ValidateProperty("valorSinalizaPessoa", value);
                    this._valorSinalizaPessoa = value;
                    this.RaiseDataMemberChanged("valorSinalizaPessoa");
                    this.OnvalorSinalizaPessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> vendidoSeparadamente {
            get {
                return this._vendidoSeparadamente;
            }
            set {
                if ((this._vendidoSeparadamente != value)) {
                    this.OnvendidoSeparadamenteChanging(value);
                    this.RaiseDataMemberChanging("vendidoSeparadamente");
                    this.ValidateProperty("vendidoSeparadamente", value);
                    this._vendidoSeparadamente = value;
                    this.RaiseDataMemberChanged("vendidoSeparadamente");
                    this.OnvendidoSeparadamenteChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool verificaEstoqueProduto {
            get {
                return this._verificaEstoqueProduto;
            }
            set {
                if ((this._verificaEstoqueProduto != value)) {
                    this.OnverificaEstoqueProdutoChanging(value);
                    this.RaiseDataMemberChanging("verificaEstoqueProduto");
                    this.ValidateProperty("verificaEstoqueProduto", value);
                    this._verificaEstoqueProduto = value;
                    this.RaiseDataMemberChanged("verificaEstoqueProduto");
                    this.OnverificaEstoqueProdutoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool verificaLimitePessoa {
            get {
                return this._verificaLimitePessoa;
            }
            set {
                if ((this._verificaLimitePessoa != value)) {
                    this.OnverificaLimitePessoaChanging(value);
                    this.RaiseDataMemberChanging("verificaLimitePessoa");
                    this.ValidateProperty("verificaLimitePessoa", value);
                    this._verificaLimitePessoa = value;
                    this.RaiseDataMemberChanged("verificaLimitePessoa");
                    this.OnverificaLimitePessoaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool verificarLicenca {
            get {
                return this._verificarLicenca;
            }
            set {
                if ((this._verificarLicenca != value)) {
                    this.OnverificarLicencaChanging(value);
                    this.RaiseDataMemberChanging("verificarLicenca");
                    this.ValidateProperty("verificarLicenca", value);
                    this._verificarLicenca = value;
                    this.RaiseDataMemberChanged("verificarLicenca");
                    this.OnverificarLicencaChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool verificarLicencaLocal {
            get {
                return this._verificarLicencaLocal;
            }
            set {
                if ((this._verificarLicencaLocal != value)) {
                    this.OnverificarLicencaLocalChanging(value);
                    this.RaiseDataMemberChanging("verificarLicencaLocal");
                    this.ValidateProperty("verificarLicencaLocal", value);
                    this._verificarLicencaLocal = value;
                    this.RaiseDataMemberChanged("verificarLicencaLocal");
                    this.OnverificarLicencaLocalChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool verificarSinalizacao {
            get {
                return this._verificarSinalizacao;
            }
            set {
                if ((this._verificarSinalizacao != value)) {
                    this.OnverificarSinalizacaoChanging(value);
                    this.RaiseDataMemberChanging("verificarSinalizacao");
                    this.ValidateProperty("verificarSinalizacao", value);
                    this._verificarSinalizacao = value;
                    this.RaiseDataMemberChanged("verificarSinalizacao");
                    this.OnverificarSinalizacaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        public string webServiceWelreRen {
            get {
                return this._webServiceWelreRen;
            }
            set {
                if ((this._webServiceWelreRen != value)) {
                    this.OnwebServiceWelreRenChanging(value);
                    this.RaiseDataMemberChanging("webServiceWelreRen");
                    this.ValidateProperty("webServiceWelreRen", value);
                    this._webServiceWelreRen = value;
                    this.RaiseDataMemberChanged("webServiceWelreRen");
                    this.OnwebServiceWelreRenChanged();
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("CategoriaPagamento_ParametrosGerais", "idCategoriasPagamento", "idCategoriasPagamento", IsForeignKey=true)]
        public CategoriaPagamento CategoriaPagamento {
            get {
                if ((this._categoriaPagamento == null)) {
                    this._categoriaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityRef<CategoriaPagamento>(this, "CategoriaPagamento", this.FilterCategoriaPagamento);
                }
                return this._categoriaPagamento.Entity;
            }
            set {
                CategoriaPagamento previous = this.CategoriaPagamento;
                if ((previous != value)) {
                    this.ValidateProperty("CategoriaPagamento", value);
                    if ((previous != null)) {
                        this._categoriaPagamento.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idCategoriasPagamento = value.idCategoriasPagamento;
                    }
                    else {
                        this.idCategoriasPagamento = default(Nullable<int>);
                    }
                    this._categoriaPagamento.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("CategoriaPagamento");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("Categorias_ParametrosGerais", "idCategorias", "idCategorias", IsForeignKey=true)]
        public Categorias Categorias {
            get {
                if ((this._categorias == null)) {
                    this._categorias = new global::System.ServiceModel.DomainServices.Client.EntityRef<Categorias>(this, "Categorias", this.FilterCategorias);
                }
                return this._categorias.Entity;
            }
            set {
                Categorias previous = this.Categorias;
                if ((previous != value)) {
                    this.ValidateProperty("Categorias", value);
                    if ((previous != null)) {
                        this._categorias.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idCategorias = value.idCategorias;
                    }
                    else {
                        this.idCategorias = default(Nullable<int>);
                    }
                    this._categorias.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("Categorias");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("Departamentos_ParametrosGerais", "idDepartamentos", "idDepartamentos", IsForeignKey=true)]
        public Departamentos Departamentos {
            get {
                if ((this._departamentos == null)) {
                    this._departamentos = new global::System.ServiceModel.DomainServices.Client.EntityRef<Departamentos>(this, "Departamentos", this.FilterDepartamentos);
                }
                return this._departamentos.Entity;
            }
            set {
                Departamentos previous = this.Departamentos;
                if ((previous != value)) {
                    this.ValidateProperty("Departamentos", value);
                    if ((previous != null)) {
                        this._departamentos.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idDepartamentos = value.idDepartamentos;
                    }
                    else {
                        this.idDepartamentos = default(Nullable<int>);
                    }
                    this._departamentos.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("Departamentos");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("ParametrosGerais_Empresas", "idParametrosGerais", "idParametrosGerais")]
        public EntityCollection<Empresas> Empresas {
            get {
                if ((this._empresas == null)) {
                    this._empresas = new EntityCollection<Empresas>(this, "Empresas", this.FilterEmpresas, this.AttachEmpresas, this.DetachEmpresas);
                }
                return this._empresas;
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("NaturezaOperacaoNFE_ParametrosGerais", "idNaturezaOpeVenda", "idNaturezaOperacaoNFE", IsForeignKey=true)]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE {
            get {
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new global::System.ServiceModel.DomainServices.Client.EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE.Entity;
            }
            set {
                NaturezaOperacaoNFE previous = this.NaturezaOperacaoNFE;
                if ((previous != value)) {
                    this.ValidateProperty("NaturezaOperacaoNFE", value);
                    if ((previous != null)) {
                        this._naturezaOperacaoNFE.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idNaturezaOpeVenda = value.idNaturezaOperacaoNFE;
                    }
                    else {
                        this.idNaturezaOpeVenda = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("NaturezaOperacaoNFE_ParametrosGerais1", "idNaturezaOpeDevolucao", "idNaturezaOperacaoNFE", IsForeignKey=true)]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE1 {
            get {
                if ((this._naturezaOperacaoNFE1 == null)) {
                    this._naturezaOperacaoNFE1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE1", this.FilterNaturezaOperacaoNFE1);
                }
                return this._naturezaOperacaoNFE1.Entity;
            }
            set {
                NaturezaOperacaoNFE previous = this.NaturezaOperacaoNFE1;
                if ((previous != value)) {
                    this.ValidateProperty("NaturezaOperacaoNFE1", value);
                    if ((previous != null)) {
                        this._naturezaOperacaoNFE1.Entity = null;
                        previous.ParametrosGerais1.Remove(this);
                    }
                    if ((value != null)) {
                        this.idNaturezaOpeDevolucao = value.idNaturezaOperacaoNFE;
                    }
                    else {
                        this.idNaturezaOpeDevolucao = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE1.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais1.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE1");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("NaturezaOperacaoNFE_ParametrosGerais2", "idNaturezaOpeVendaEmp", "idNaturezaOperacaoNFE", IsForeignKey=true)]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE2 {
            get {
                if ((this._naturezaOperacaoNFE2 == null)) {
                    this._naturezaOperacaoNFE2 = new global::System.ServiceModel.DomainServices.Client.EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE2", this.FilterNaturezaOperacaoNFE2);
                }
                return this._naturezaOperacaoNFE2.Entity;
            }
            set {
                NaturezaOperacaoNFE previous = this.NaturezaOperacaoNFE2;
                if ((previous != value)) {
                    this.ValidateProperty("NaturezaOperacaoNFE2", value);
                    if ((previous != null)) {
                        this._naturezaOperacaoNFE2.Entity = null;
                        previous.ParametrosGerais2.Remove(this);
                    }
                    if ((value != null)) {
                        this.idNaturezaOpeVendaEmp = value.idNaturezaOperacaoNFE;
                    }
                    else {
                        this.idNaturezaOpeVendaEmp = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE2.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais2.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE2");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("ParametrizacaoPreco_ParametrosGerais", "idParametrizacaoPreco", "idParametrizacaoPreco", IsForeignKey=true)]
        public ParametrizacaoPreco ParametrizacaoPreco {
            get {
                if ((this._parametrizacaoPreco == null)) {
                    this._parametrizacaoPreco = new global::System.ServiceModel.DomainServices.Client.EntityRef<ParametrizacaoPreco>(this, "ParametrizacaoPreco", this.FilterParametrizacaoPreco);
                }
                return this._parametrizacaoPreco.Entity;
            }
            set {
                ParametrizacaoPreco previous = this.ParametrizacaoPreco;
                if ((previous != value)) {
                    this.ValidateProperty("ParametrizacaoPreco", value);
                    if ((previous != null)) {
                        this._parametrizacaoPreco.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idParametrizacaoPreco = value.idParametrizacaoPreco;
                    }
                    else {
                        this.idParametrizacaoPreco = default(Nullable<int>);
                    }
                    this._parametrizacaoPreco.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("ParametrizacaoPreco");
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [AssociationAttribute("UnidadeMedida_ParametrosGerais", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        public UnidadeMedida UnidadeMedida {
            get {
                if ((this._unidadeMedida == null)) {
                    this._unidadeMedida = new global::System.ServiceModel.DomainServices.Client.EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set {
                UnidadeMedida previous = this.UnidadeMedida;
                if ((previous != value)) {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previous != null)) {
                        this._unidadeMedida.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else {
                        this.codigoUnidade = null;
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        
        private bool FilterCategoriaPagamento(CategoriaPagamento entity) {
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }
        
        private bool FilterCategorias(Categorias entity) {
            return (entity.idCategorias == this.idCategorias);
        }
        
        private bool FilterDepartamentos(Departamentos entity) {
            return (entity.idDepartamentos == this.idDepartamentos);
        }
        
        private void AttachEmpresas(Empresas entity) {
            entity.ParametrosGerais = this;
        }
        
        private void DetachEmpresas(Empresas entity) {
            entity.ParametrosGerais = null;
        }
        
        private bool FilterEmpresas(Empresas entity) {
            return (entity.idParametrosGerais == this.idParametrosGerais);
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOpeVenda);
        }
        
        private bool FilterNaturezaOperacaoNFE1(NaturezaOperacaoNFE entity) {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOpeDevolucao);
        }
        
        private bool FilterNaturezaOperacaoNFE2(NaturezaOperacaoNFE entity) {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOpeVendaEmp);
        }
        
        private bool FilterParametrizacaoPreco(ParametrizacaoPreco entity) {
            return (entity.idParametrizacaoPreco == this.idParametrizacaoPreco);
        }
        
        private bool FilterUnidadeMedida(UnidadeMedida entity) {
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        /// <summary>
        /// Returns the value of the immutable 1-part key to be used as the key value
        /// for the Entity
        /// </summary>
        public override object GetIdentity() {
            return this._idParametrosGerais;
        }
        
        [Association("OrigemICMS_ParametrosGerais", "idOrigemICMS", "idOrigemICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public OrigemICMS OrigemICMS {
            get {
                if ((this._origemICMS == null)) {
                    this._origemICMS = new EntityRef<OrigemICMS>(this, "OrigemICMS", this.FilterOrigemICMS);
                }
                return this._origemICMS.Entity;
            }
            set {
                OrigemICMS previous = this.OrigemICMS;
                if ((previous != value)) {
                    this.ValidateProperty("OrigemICMS", value);
                    if ((previous != null)) {
                        this._origemICMS.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOrigemICMS = value.idOrigemICMS;
                    }
                    else {
                        this.idOrigemICMS = default(System.Nullable<int>);
                    }
                    this._origemICMS.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("OrigemICMS");
                }
            }
        }
        
        private EntityRef<OrigemICMS> _origemICMS;
        
        private bool FilterOrigemICMS(OrigemICMS entity) {
            return (entity.idOrigemICMS == this.idOrigemICMS);
        }
        
        [Association("FinalidadeNotaNFE_ParametrosGerais", "idFinalidadeNotaNFE", "idFinalidadeNotaNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public FinalidadeNotaNFE FinalidadeNotaNFE {
            get {
                if ((this._finalidadeNotaNFE == null)) {
                    this._finalidadeNotaNFE = new EntityRef<FinalidadeNotaNFE>(this, "FinalidadeNotaNFE", this.FilterFinalidadeNotaNFE);
                }
                return this._finalidadeNotaNFE.Entity;
            }
            set {
                FinalidadeNotaNFE previous = this.FinalidadeNotaNFE;
                if ((previous != value)) {
                    this.ValidateProperty("FinalidadeNotaNFE", value);
                    if ((previous != null)) {
                        this._finalidadeNotaNFE.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFinalidadeNotaNFE = value.idFinalidadeNotaNFE;
                    }
                    else {
                        this.idFinalidadeNotaNFE = default(System.Nullable<int>);
                    }
                    this._finalidadeNotaNFE.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("FinalidadeNotaNFE");
                }
            }
        }
        
        private EntityRef<FinalidadeNotaNFE> _finalidadeNotaNFE;
        
        private bool FilterFinalidadeNotaNFE(FinalidadeNotaNFE entity) {
            return (entity.idFinalidadeNotaNFE == this.idFinalidadeNotaNFE);
        }
        
        [Association("SituacaoTributariaICMS_ParametrosGerais", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaICMS SituacaoTributariaICMS {
            get {
                if ((this._situacaoTributariaICMS == null)) {
                    this._situacaoTributariaICMS = new EntityRef<SituacaoTributariaICMS>(this, "SituacaoTributariaICMS", this.FilterSituacaoTributariaICMS);
                }
                return this._situacaoTributariaICMS.Entity;
            }
            set {
                SituacaoTributariaICMS previous = this.SituacaoTributariaICMS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaICMS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaICMS.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaICMS = value.codigoSituacaoTributariaICMS;
                    }
                    else {
                        this.codigoSituacaoTributariaICMS = default(string);
                    }
                    this._situacaoTributariaICMS.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaICMS");
                }
            }
        }
        
        private EntityRef<SituacaoTributariaICMS> _situacaoTributariaICMS;
        
        private bool FilterSituacaoTributariaICMS(SituacaoTributariaICMS entity) {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        [Association("SituacaoTributariaECF_ParametrosGerais", "codigoSituacaoTributariaECF", "codigoSituacaoTributariaECF", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaECF SituacaoTributariaECF {
            get {
                if ((this._situacaoTributariaECF == null)) {
                    this._situacaoTributariaECF = new EntityRef<SituacaoTributariaECF>(this, "SituacaoTributariaECF", this.FilterSituacaoTributariaECF);
                }
                return this._situacaoTributariaECF.Entity;
            }
            set {
                SituacaoTributariaECF previous = this.SituacaoTributariaECF;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaECF", value);
                    if ((previous != null)) {
                        this._situacaoTributariaECF.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaECF = value.codigoSituacaoTributariaECF;
                    }
                    else {
                        this.codigoSituacaoTributariaECF = default(string);
                    }
                    this._situacaoTributariaECF.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaECF");
                }
            }
        }
        
        private EntityRef<SituacaoTributariaECF> _situacaoTributariaECF;
        
        private bool FilterSituacaoTributariaECF(SituacaoTributariaECF entity) {
            return (entity.codigoSituacaoTributariaECF == this.codigoSituacaoTributariaECF);
        }
        
        [Association("ModalidadeBaseCalculoICMS_ParametrosGerais", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS {
            get {
                if ((this._modalidadeBaseCalculoICMS == null)) {
                    this._modalidadeBaseCalculoICMS = new EntityRef<ModalidadeBaseCalculoICMS>(this, "ModalidadeBaseCalculoICMS", this.FilterModalidadeBaseCalculoICMS);
                }
                return this._modalidadeBaseCalculoICMS.Entity;
            }
            set {
                ModalidadeBaseCalculoICMS previous = this.ModalidadeBaseCalculoICMS;
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeBaseCalculoICMS", value);
                    if ((previous != null)) {
                        this._modalidadeBaseCalculoICMS.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoModalidadeBaseCalculoICMS = value.codigoModalidadeBaseCalculoICMS;
                    }
                    else {
                        this.codigoModalidadeBaseCalculoICMS = default(System.Nullable<int>);
                    }
                    this._modalidadeBaseCalculoICMS.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeBaseCalculoICMS");
                }
            }
        }
        
        private EntityRef<ModalidadeBaseCalculoICMS> _modalidadeBaseCalculoICMS;
        
        private bool FilterModalidadeBaseCalculoICMS(ModalidadeBaseCalculoICMS entity) {
            return (entity.codigoModalidadeBaseCalculoICMS == this.codigoModalidadeBaseCalculoICMS);
        }
        
        [Association("TipoProduto_ParametrosGerais", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                if ((this._tipoProduto == null)) {
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    if ((previous != null)) {
                        this._tipoProduto.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        this.idTipoProduto = default(System.Nullable<int>);
                    }
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        private EntityRef<TipoProduto> _tipoProduto;
        
        private bool FilterTipoProduto(TipoProduto entity) {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
        
        [Association("FinalidadeProdutos_ParametrosGerais", "idFinalidadeProdutos", "idFinalidadeProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public FinalidadeProdutos FinalidadeProdutos {
            get {
                if ((this._finalidadeProdutos == null)) {
                    this._finalidadeProdutos = new EntityRef<FinalidadeProdutos>(this, "FinalidadeProdutos", this.FilterFinalidadeProdutos);
                }
                return this._finalidadeProdutos.Entity;
            }
            set {
                FinalidadeProdutos previous = this.FinalidadeProdutos;
                if ((previous != value)) {
                    this.ValidateProperty("FinalidadeProdutos", value);
                    if ((previous != null)) {
                        this._finalidadeProdutos.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFinalidadeProdutos = value.idFinalidadeProdutos;
                    }
                    else {
                        this.idFinalidadeProdutos = default(System.Nullable<int>);
                    }
                    this._finalidadeProdutos.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("FinalidadeProdutos");
                }
            }
        }
        
        private EntityRef<FinalidadeProdutos> _finalidadeProdutos;
        
        private bool FilterFinalidadeProdutos(FinalidadeProdutos entity) {
            return (entity.idFinalidadeProdutos == this.idFinalidadeProdutos);
        }
        
        [Association("RegimeTributarioProd_ParametrosGerais", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeTributarioProd RegimeTributarioProd {
            get {
                if ((this._regimeTributarioProd == null)) {
                    this._regimeTributarioProd = new EntityRef<RegimeTributarioProd>(this, "RegimeTributarioProd", this.FilterRegimeTributarioProd);
                }
                return this._regimeTributarioProd.Entity;
            }
            set {
                RegimeTributarioProd previous = this.RegimeTributarioProd;
                if ((previous != value)) {
                    this.ValidateProperty("RegimeTributarioProd", value);
                    if ((previous != null)) {
                        this._regimeTributarioProd.Entity = null;
                        previous.ParametrosGerais.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoRegimeTributarioProd = value.codigoRegimeTributarioProd;
                    }
                    else {
                        this.codigoRegimeTributarioProd = default(System.Nullable<int>);
                    }
                    this._regimeTributarioProd.Entity = value;
                    if ((value != null)) {
                        value.ParametrosGerais.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeTributarioProd");
                }
            }
        }
        
        private EntityRef<RegimeTributarioProd> _regimeTributarioProd;
        
        private bool FilterRegimeTributarioProd(RegimeTributarioProd entity) {
            return (entity.codigoRegimeTributarioProd == this.codigoRegimeTributarioProd);
        }
    }
}
