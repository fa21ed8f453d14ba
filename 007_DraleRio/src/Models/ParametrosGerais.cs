using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ParametrosGerais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ParametrosGerais : EntityObject {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idParametrosGerais {
            get {
                return _idParametrosGerais;
            }
            set {
                if (_idParametrosGerais != value) {
                    ReportPropertyChanging("idParametrosGerais");
                    _idParametrosGerais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idParametrosGerais");
                }
            }
        }
        private int _idParametrosGerais;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool abaterEstoqueSaidaMesclado {
            get {
                return _abaterEstoqueSaidaMesclado;
            }
            set {
                ReportPropertyChanging("abaterEstoqueSaidaMesclado");
                _abaterEstoqueSaidaMesclado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("abaterEstoqueSaidaMesclado");
            }
        }
        private bool _abaterEstoqueSaidaMesclado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaCOFINS {
            get {
                return _aliquotaCOFINS;
            }
            set {
                ReportPropertyChanging("aliquotaCOFINS");
                _aliquotaCOFINS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaCOFINS");
            }
        }
        private Nullable<decimal> _aliquotaCOFINS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaICMS {
            get {
                return _aliquotaICMS;
            }
            set {
                ReportPropertyChanging("aliquotaICMS");
                _aliquotaICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaICMS");
            }
        }
        private Nullable<decimal> _aliquotaICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaPIS {
            get {
                return _aliquotaPIS;
            }
            set {
                ReportPropertyChanging("aliquotaPIS");
                _aliquotaPIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaPIS");
            }
        }
        private Nullable<decimal> _aliquotaPIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aplicarFreteImportaNFe {
            get {
                return _aplicarFreteImportaNFe;
            }
            set {
                ReportPropertyChanging("aplicarFreteImportaNFe");
                _aplicarFreteImportaNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aplicarFreteImportaNFe");
            }
        }
        private bool _aplicarFreteImportaNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aplicarInfoFiscoProd {
            get {
                return _aplicarInfoFiscoProd;
            }
            set {
                ReportPropertyChanging("aplicarInfoFiscoProd");
                _aplicarInfoFiscoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aplicarInfoFiscoProd");
            }
        }
        private bool _aplicarInfoFiscoProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aplicarReducaoBaseCalculoProd {
            get {
                return _aplicarReducaoBaseCalculoProd;
            }
            set {
                ReportPropertyChanging("aplicarReducaoBaseCalculoProd");
                _aplicarReducaoBaseCalculoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aplicarReducaoBaseCalculoProd");
            }
        }
        private bool _aplicarReducaoBaseCalculoProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aplicarSeguroOutroImportaNFe {
            get {
                return _aplicarSeguroOutroImportaNFe;
            }
            set {
                ReportPropertyChanging("aplicarSeguroOutroImportaNFe");
                _aplicarSeguroOutroImportaNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aplicarSeguroOutroImportaNFe");
            }
        }
        private bool _aplicarSeguroOutroImportaNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool atualizarProdMultiEmpresa {
            get {
                return _atualizarProdMultiEmpresa;
            }
            set {
                ReportPropertyChanging("atualizarProdMultiEmpresa");
                _atualizarProdMultiEmpresa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atualizarProdMultiEmpresa");
            }
        }
        private bool _atualizarProdMultiEmpresa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool atuDescProdImportNFE {
            get {
                return _atuDescProdImportNFE;
            }
            set {
                ReportPropertyChanging("atuDescProdImportNFE");
                _atuDescProdImportNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atuDescProdImportNFE");
            }
        }
        private bool _atuDescProdImportNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool blockLiberaPessoaDia {
            get {
                return _blockLiberaPessoaDia;
            }
            set {
                ReportPropertyChanging("blockLiberaPessoaDia");
                _blockLiberaPessoaDia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("blockLiberaPessoaDia");
            }
        }
        private bool _blockLiberaPessoaDia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bucketS3 {
            get {
                return _bucketS3;
            }
            set {
                ReportPropertyChanging("bucketS3");
                _bucketS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bucketS3");
            }
        }
        private string _bucketS3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool clienteConecte {
            get {
                return _clienteConecte;
            }
            set {
                ReportPropertyChanging("clienteConecte");
                _clienteConecte = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clienteConecte");
            }
        }
        private bool _clienteConecte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoModalidadeBaseCalculoICMS {
            get {
                return _codigoModalidadeBaseCalculoICMS;
            }
            set {
                ReportPropertyChanging("codigoModalidadeBaseCalculoICMS");
                _codigoModalidadeBaseCalculoICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoModalidadeBaseCalculoICMS");
            }
        }
        private Nullable<int> _codigoModalidadeBaseCalculoICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool codigoProdutoSequencial {
            get {
                return _codigoProdutoSequencial;
            }
            set {
                ReportPropertyChanging("codigoProdutoSequencial");
                _codigoProdutoSequencial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoProdutoSequencial");
            }
        }
        private bool _codigoProdutoSequencial;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoRegimeTributarioProd {
            get {
                return _codigoRegimeTributarioProd;
            }
            set {
                ReportPropertyChanging("codigoRegimeTributarioProd");
                _codigoRegimeTributarioProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoRegimeTributarioProd");
            }
        }
        private Nullable<int> _codigoRegimeTributarioProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoSituacaoTributariaECF {
            get {
                return _codigoSituacaoTributariaECF;
            }
            set {
                ReportPropertyChanging("codigoSituacaoTributariaECF");
                _codigoSituacaoTributariaECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoSituacaoTributariaECF");
            }
        }
        private string _codigoSituacaoTributariaECF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoSituacaoTributariaICMS {
            get {
                return _codigoSituacaoTributariaICMS;
            }
            set {
                ReportPropertyChanging("codigoSituacaoTributariaICMS");
                _codigoSituacaoTributariaICMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoSituacaoTributariaICMS");
            }
        }
        private string _codigoSituacaoTributariaICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> comercializavel {
            get {
                return _comercializavel;
            }
            set {
                ReportPropertyChanging("comercializavel");
                _comercializavel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comercializavel");
            }
        }
        private Nullable<bool> _comercializavel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> comissao {
            get {
                return _comissao;
            }
            set {
                ReportPropertyChanging("comissao");
                _comissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissao");
            }
        }
        private Nullable<decimal> _comissao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool converteOSGenericaPreVenda {
            get {
                return _converteOSGenericaPreVenda;
            }
            set {
                ReportPropertyChanging("converteOSGenericaPreVenda");
                _converteOSGenericaPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("converteOSGenericaPreVenda");
            }
        }
        private bool _converteOSGenericaPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool converteOSPreVenda {
            get {
                return _converteOSPreVenda;
            }
            set {
                ReportPropertyChanging("converteOSPreVenda");
                _converteOSPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("converteOSPreVenda");
            }
        }
        private bool _converteOSPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool cruzarEANImportarNFe {
            get {
                return _cruzarEANImportarNFe;
            }
            set {
                ReportPropertyChanging("cruzarEANImportarNFe");
                _cruzarEANImportarNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cruzarEANImportarNFe");
            }
        }
        private bool _cruzarEANImportarNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataBackupNuvem {
            get {
                return _dataBackupNuvem;
            }
            set {
                ReportPropertyChanging("dataBackupNuvem");
                _dataBackupNuvem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataBackupNuvem");
            }
        }
        private Nullable<DateTime> _dataBackupNuvem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataSeqVenda {
            get {
                return _dataSeqVenda;
            }
            set {
                ReportPropertyChanging("dataSeqVenda");
                _dataSeqVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSeqVenda");
            }
        }
        private Nullable<DateTime> _dataSeqVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataSincContaPessoa {
            get {
                return _dataSincContaPessoa;
            }
            set {
                ReportPropertyChanging("dataSincContaPessoa");
                _dataSincContaPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSincContaPessoa");
            }
        }
        private Nullable<DateTime> _dataSincContaPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataSincVendidos {
            get {
                return _dataSincVendidos;
            }
            set {
                ReportPropertyChanging("dataSincVendidos");
                _dataSincVendidos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSincVendidos");
            }
        }
        private Nullable<DateTime> _dataSincVendidos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool descricaoFornNota {
            get {
                return _descricaoFornNota;
            }
            set {
                ReportPropertyChanging("descricaoFornNota");
                _descricaoFornNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descricaoFornNota");
            }
        }
        private bool _descricaoFornNota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> diaFechamentoMes {
            get {
                return _diaFechamentoMes;
            }
            set {
                ReportPropertyChanging("diaFechamentoMes");
                _diaFechamentoMes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diaFechamentoMes");
            }
        }
        private Nullable<int> _diaFechamentoMes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> diaLicencaLocal {
            get {
                return _diaLicencaLocal;
            }
            set {
                ReportPropertyChanging("diaLicencaLocal");
                _diaLicencaLocal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diaLicencaLocal");
            }
        }
        private Nullable<int> _diaLicencaLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> diasBloqContaCliente {
            get {
                return _diasBloqContaCliente;
            }
            set {
                ReportPropertyChanging("diasBloqContaCliente");
                _diasBloqContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasBloqContaCliente");
            }
        }
        private Nullable<int> _diasBloqContaCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> diasGarantia {
            get {
                return _diasGarantia;
            }
            set {
                ReportPropertyChanging("diasGarantia");
                _diasGarantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasGarantia");
            }
        }
        private Nullable<int> _diasGarantia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int diasOrcamentoExpira {
            get {
                return _diasOrcamentoExpira;
            }
            set {
                ReportPropertyChanging("diasOrcamentoExpira");
                _diasOrcamentoExpira = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasOrcamentoExpira");
            }
        }
        private int _diasOrcamentoExpira;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool diferenciarDescricaoProdForn {
            get {
                return _diferenciarDescricaoProdForn;
            }
            set {
                ReportPropertyChanging("diferenciarDescricaoProdForn");
                _diferenciarDescricaoProdForn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diferenciarDescricaoProdForn");
            }
        }
        private bool _diferenciarDescricaoProdForn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoSisExterno {
            get {
                return _enderecoSisExterno;
            }
            set {
                ReportPropertyChanging("enderecoSisExterno");
                _enderecoSisExterno = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoSisExterno");
            }
        }
        private string _enderecoSisExterno;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoSisLocal {
            get {
                return _enderecoSisLocal;
            }
            set {
                ReportPropertyChanging("enderecoSisLocal");
                _enderecoSisLocal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoSisLocal");
            }
        }
        private string _enderecoSisLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string endServS3 {
            get {
                return _endServS3;
            }
            set {
                ReportPropertyChanging("endServS3");
                _endServS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endServS3");
            }
        }
        private string _endServS3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool fazerBackupNuvem {
            get {
                return _fazerBackupNuvem;
            }
            set {
                ReportPropertyChanging("fazerBackupNuvem");
                _fazerBackupNuvem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fazerBackupNuvem");
            }
        }
        private bool _fazerBackupNuvem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool gerarCreditoPessoaVendDev {
            get {
                return _gerarCreditoPessoaVendDev;
            }
            set {
                ReportPropertyChanging("gerarCreditoPessoaVendDev");
                _gerarCreditoPessoaVendDev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarCreditoPessoaVendDev");
            }
        }
        private bool _gerarCreditoPessoaVendDev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> gerarEtiquetas {
            get {
                return _gerarEtiquetas;
            }
            set {
                ReportPropertyChanging("gerarEtiquetas");
                _gerarEtiquetas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarEtiquetas");
            }
        }
        private Nullable<bool> _gerarEtiquetas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool gerarNotaKitProd {
            get {
                return _gerarNotaKitProd;
            }
            set {
                ReportPropertyChanging("gerarNotaKitProd");
                _gerarNotaKitProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarNotaKitProd");
            }
        }
        private bool _gerarNotaKitProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool gravarImgPasta {
            get {
                return _gravarImgPasta;
            }
            set {
                ReportPropertyChanging("gravarImgPasta");
                _gravarImgPasta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gravarImgPasta");
            }
        }
        private bool _gravarImgPasta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int horarioVerao {
            get {
                return _horarioVerao;
            }
            set {
                ReportPropertyChanging("horarioVerao");
                _horarioVerao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horarioVerao");
            }
        }
        private int _horarioVerao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool icmsGeralImportNFE {
            get {
                return _icmsGeralImportNFE;
            }
            set {
                ReportPropertyChanging("icmsGeralImportNFE");
                _icmsGeralImportNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("icmsGeralImportNFE");
            }
        }
        private bool _icmsGeralImportNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCategorias {
            get {
                return _idCategorias;
            }
            set {
                ReportPropertyChanging("idCategorias");
                _idCategorias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategorias");
            }
        }
        private Nullable<int> _idCategorias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCategoriasPagamento {
            get {
                return _idCategoriasPagamento;
            }
            set {
                ReportPropertyChanging("idCategoriasPagamento");
                _idCategoriasPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriasPagamento");
            }
        }
        private Nullable<int> _idCategoriasPagamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDepartamentos {
            get {
                return _idDepartamentos;
            }
            set {
                ReportPropertyChanging("idDepartamentos");
                _idDepartamentos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDepartamentos");
            }
        }
        private Nullable<int> _idDepartamentos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFinalidadeNotaNFE {
            get {
                return _idFinalidadeNotaNFE;
            }
            set {
                ReportPropertyChanging("idFinalidadeNotaNFE");
                _idFinalidadeNotaNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFinalidadeNotaNFE");
            }
        }
        private Nullable<int> _idFinalidadeNotaNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idNaturezaOpeVenda {
            get {
                return _idNaturezaOpeVenda;
            }
            set {
                ReportPropertyChanging("idNaturezaOpeVenda");
                _idNaturezaOpeVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOpeVenda");
            }
        }
        private Nullable<int> _idNaturezaOpeVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idOrigemICMS {
            get {
                return _idOrigemICMS;
            }
            set {
                ReportPropertyChanging("idOrigemICMS");
                _idOrigemICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrigemICMS");
            }
        }
        private Nullable<int> _idOrigemICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idParametrizacaoPreco {
            get {
                return _idParametrizacaoPreco;
            }
            set {
                ReportPropertyChanging("idParametrizacaoPreco");
                _idParametrizacaoPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idParametrizacaoPreco");
            }
        }
        private Nullable<int> _idParametrizacaoPreco;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoProduto {
            get {
                return _idTipoProduto;
            }
            set {
                ReportPropertyChanging("idTipoProduto");
                _idTipoProduto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoProduto");
            }
        }
        private Nullable<int> _idTipoProduto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string imgPasta {
            get {
                return _imgPasta;
            }
            set {
                ReportPropertyChanging("imgPasta");
                _imgPasta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imgPasta");
            }
        }
        private string _imgPasta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool importarUsarICMS500emST {
            get {
                return _importarUsarICMS500emST;
            }
            set {
                ReportPropertyChanging("importarUsarICMS500emST");
                _importarUsarICMS500emST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importarUsarICMS500emST");
            }
        }
        private bool _importarUsarICMS500emST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool impressaoFechamento2 {
            get {
                return _impressaoFechamento2;
            }
            set {
                ReportPropertyChanging("impressaoFechamento2");
                _impressaoFechamento2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impressaoFechamento2");
            }
        }
        private bool _impressaoFechamento2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool incluirDiferencialICMS {
            get {
                return _incluirDiferencialICMS;
            }
            set {
                ReportPropertyChanging("incluirDiferencialICMS");
                _incluirDiferencialICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incluirDiferencialICMS");
            }
        }
        private bool _incluirDiferencialICMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool incluirPodutoMultiEmpresa {
            get {
                return _incluirPodutoMultiEmpresa;
            }
            set {
                ReportPropertyChanging("incluirPodutoMultiEmpresa");
                _incluirPodutoMultiEmpresa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incluirPodutoMultiEmpresa");
            }
        }
        private bool _incluirPodutoMultiEmpresa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string incluirProdOS {
            get {
                return _incluirProdOS;
            }
            set {
                ReportPropertyChanging("incluirProdOS");
                _incluirProdOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("incluirProdOS");
            }
        }
        private string _incluirProdOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool incluirQuebraCaixaVendas {
            get {
                return _incluirQuebraCaixaVendas;
            }
            set {
                ReportPropertyChanging("incluirQuebraCaixaVendas");
                _incluirQuebraCaixaVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incluirQuebraCaixaVendas");
            }
        }
        private bool _incluirQuebraCaixaVendas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool incluirSTNFe {
            get {
                return _incluirSTNFe;
            }
            set {
                ReportPropertyChanging("incluirSTNFe");
                _incluirSTNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incluirSTNFe");
            }
        }
        private bool _incluirSTNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal indiceFuncVend {
            get {
                return _indiceFuncVend;
            }
            set {
                ReportPropertyChanging("indiceFuncVend");
                _indiceFuncVend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indiceFuncVend");
            }
        }
        private decimal _indiceFuncVend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal jurosMes {
            get {
                return _jurosMes;
            }
            set {
                ReportPropertyChanging("jurosMes");
                _jurosMes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("jurosMes");
            }
        }
        private decimal _jurosMes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool lancaSangriaAcrescimoFechamento {
            get {
                return _lancaSangriaAcrescimoFechamento;
            }
            set {
                ReportPropertyChanging("lancaSangriaAcrescimoFechamento");
                _lancaSangriaAcrescimoFechamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lancaSangriaAcrescimoFechamento");
            }
        }
        private bool _lancaSangriaAcrescimoFechamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int maxGarantiaProd {
            get {
                return _maxGarantiaProd;
            }
            set {
                ReportPropertyChanging("maxGarantiaProd");
                _maxGarantiaProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maxGarantiaProd");
            }
        }
        private int _maxGarantiaProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoAbaterDevolucaoPreVenda {
            get {
                return _naoAbaterDevolucaoPreVenda;
            }
            set {
                ReportPropertyChanging("naoAbaterDevolucaoPreVenda");
                _naoAbaterDevolucaoPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAbaterDevolucaoPreVenda");
            }
        }
        private bool _naoAbaterDevolucaoPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoAbaterEmpresaEntradaSaida {
            get {
                return _naoAbaterEmpresaEntradaSaida;
            }
            set {
                ReportPropertyChanging("naoAbaterEmpresaEntradaSaida");
                _naoAbaterEmpresaEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAbaterEmpresaEntradaSaida");
            }
        }
        private bool _naoAbaterEmpresaEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoAtuTaxaBairros {
            get {
                return _naoAtuTaxaBairros;
            }
            set {
                ReportPropertyChanging("naoAtuTaxaBairros");
                _naoAtuTaxaBairros = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAtuTaxaBairros");
            }
        }
        private bool _naoAtuTaxaBairros;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoBloquearPessoas {
            get {
                return _naoBloquearPessoas;
            }
            set {
                ReportPropertyChanging("naoBloquearPessoas");
                _naoBloquearPessoas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoBloquearPessoas");
            }
        }
        private bool _naoBloquearPessoas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoGerarPreVendaOS {
            get {
                return _naoGerarPreVendaOS;
            }
            set {
                ReportPropertyChanging("naoGerarPreVendaOS");
                _naoGerarPreVendaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoGerarPreVendaOS");
            }
        }
        private bool _naoGerarPreVendaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoGerarPreVendaOSGenerica {
            get {
                return _naoGerarPreVendaOSGenerica;
            }
            set {
                ReportPropertyChanging("naoGerarPreVendaOSGenerica");
                _naoGerarPreVendaOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoGerarPreVendaOSGenerica");
            }
        }
        private bool _naoGerarPreVendaOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoGerarSangriaVenda {
            get {
                return _naoGerarSangriaVenda;
            }
            set {
                ReportPropertyChanging("naoGerarSangriaVenda");
                _naoGerarSangriaVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoGerarSangriaVenda");
            }
        }
        private bool _naoGerarSangriaVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoIncluirItensRelat {
            get {
                return _naoIncluirItensRelat;
            }
            set {
                ReportPropertyChanging("naoIncluirItensRelat");
                _naoIncluirItensRelat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoIncluirItensRelat");
            }
        }
        private bool _naoIncluirItensRelat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoMudarPrecoProd {
            get {
                return _naoMudarPrecoProd;
            }
            set {
                ReportPropertyChanging("naoMudarPrecoProd");
                _naoMudarPrecoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoMudarPrecoProd");
            }
        }
        private bool _naoMudarPrecoProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoPedeDocPessoa {
            get {
                return _naoPedeDocPessoa;
            }
            set {
                ReportPropertyChanging("naoPedeDocPessoa");
                _naoPedeDocPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoPedeDocPessoa");
            }
        }
        private bool _naoPedeDocPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoPedeEnderecoPessoa {
            get {
                return _naoPedeEnderecoPessoa;
            }
            set {
                ReportPropertyChanging("naoPedeEnderecoPessoa");
                _naoPedeEnderecoPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoPedeEnderecoPessoa");
            }
        }
        private bool _naoPedeEnderecoPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nomeEmpresaWhatsApp {
            get {
                return _nomeEmpresaWhatsApp;
            }
            set {
                ReportPropertyChanging("nomeEmpresaWhatsApp");
                _nomeEmpresaWhatsApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeEmpresaWhatsApp");
            }
        }
        private string _nomeEmpresaWhatsApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> novidade {
            get {
                return _novidade;
            }
            set {
                ReportPropertyChanging("novidade");
                _novidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("novidade");
            }
        }
        private Nullable<bool> _novidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool osMoveisPlanejados {
            get {
                return _osMoveisPlanejados;
            }
            set {
                ReportPropertyChanging("osMoveisPlanejados");
                _osMoveisPlanejados = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("osMoveisPlanejados");
            }
        }
        private bool _osMoveisPlanejados;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool outraOS {
            get {
                return _outraOS;
            }
            set {
                ReportPropertyChanging("outraOS");
                _outraOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outraOS");
            }
        }
        private bool _outraOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool outraOSGenerica {
            get {
                return _outraOSGenerica;
            }
            set {
                ReportPropertyChanging("outraOSGenerica");
                _outraOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outraOSGenerica");
            }
        }
        private bool _outraOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool padrao {
            get {
                return _padrao;
            }
            set {
                ReportPropertyChanging("padrao");
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
            }
        }
        private bool _padrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathBackupNuvem {
            get {
                return _pathBackupNuvem;
            }
            set {
                ReportPropertyChanging("pathBackupNuvem");
                _pathBackupNuvem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathBackupNuvem");
            }
        }
        private string _pathBackupNuvem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathBackupSistema {
            get {
                return _pathBackupSistema;
            }
            set {
                ReportPropertyChanging("pathBackupSistema");
                _pathBackupSistema = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathBackupSistema");
            }
        }
        private string _pathBackupSistema;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedeCelularPessoa {
            get {
                return _pedeCelularPessoa;
            }
            set {
                ReportPropertyChanging("pedeCelularPessoa");
                _pedeCelularPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedeCelularPessoa");
            }
        }
        private bool _pedeCelularPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedeEmailPessoa {
            get {
                return _pedeEmailPessoa;
            }
            set {
                ReportPropertyChanging("pedeEmailPessoa");
                _pedeEmailPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedeEmailPessoa");
            }
        }
        private bool _pedeEmailPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedeTelefonePessoa {
            get {
                return _pedeTelefonePessoa;
            }
            set {
                ReportPropertyChanging("pedeTelefonePessoa");
                _pedeTelefonePessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedeTelefonePessoa");
            }
        }
        private bool _pedeTelefonePessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirNCMProd {
            get {
                return _pedirNCMProd;
            }
            set {
                ReportPropertyChanging("pedirNCMProd");
                _pedirNCMProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirNCMProd");
            }
        }
        private bool _pedirNCMProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pemitirAterarDataVenda {
            get {
                return _pemitirAterarDataVenda;
            }
            set {
                ReportPropertyChanging("pemitirAterarDataVenda");
                _pemitirAterarDataVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pemitirAterarDataVenda");
            }
        }
        private bool _pemitirAterarDataVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool permiteAlterarPreco {
            get {
                return _permiteAlterarPreco;
            }
            set {
                ReportPropertyChanging("permiteAlterarPreco");
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
            }
        }
        private bool _permiteAlterarPreco;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal porcentagemBonus {
            get {
                return _porcentagemBonus;
            }
            set {
                ReportPropertyChanging("porcentagemBonus");
                _porcentagemBonus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porcentagemBonus");
            }
        }
        private decimal _porcentagemBonus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool printInteligenteCupom {
            get {
                return _printInteligenteCupom;
            }
            set {
                ReportPropertyChanging("printInteligenteCupom");
                _printInteligenteCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("printInteligenteCupom");
            }
        }
        private bool _printInteligenteCupom;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> proximaDataLicencaLocal {
            get {
                return _proximaDataLicencaLocal;
            }
            set {
                ReportPropertyChanging("proximaDataLicencaLocal");
                _proximaDataLicencaLocal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("proximaDataLicencaLocal");
            }
        }
        private Nullable<DateTime> _proximaDataLicencaLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sendEMAILNFe {
            get {
                return _sendEMAILNFe;
            }
            set {
                ReportPropertyChanging("sendEMAILNFe");
                _sendEMAILNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendEMAILNFe");
            }
        }
        private bool _sendEMAILNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> seqVenda {
            get {
                return _seqVenda;
            }
            set {
                ReportPropertyChanging("seqVenda");
                _seqVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seqVenda");
            }
        }
        private Nullable<int> _seqVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool setaDinheiroNoTrocoFica {
            get {
                return _setaDinheiroNoTrocoFica;
            }
            set {
                ReportPropertyChanging("setaDinheiroNoTrocoFica");
                _setaDinheiroNoTrocoFica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("setaDinheiroNoTrocoFica");
            }
        }
        private bool _setaDinheiroNoTrocoFica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sincMultiEmpImportNfe {
            get {
                return _sincMultiEmpImportNfe;
            }
            set {
                ReportPropertyChanging("sincMultiEmpImportNfe");
                _sincMultiEmpImportNfe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincMultiEmpImportNfe");
            }
        }
        private bool _sincMultiEmpImportNfe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sincNCMEANWelreRen {
            get {
                return _sincNCMEANWelreRen;
            }
            set {
                ReportPropertyChanging("sincNCMEANWelreRen");
                _sincNCMEANWelreRen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincNCMEANWelreRen");
            }
        }
        private bool _sincNCMEANWelreRen;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> temGarantia {
            get {
                return _temGarantia;
            }
            set {
                ReportPropertyChanging("temGarantia");
                _temGarantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("temGarantia");
            }
        }
        private Nullable<bool> _temGarantia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool tirarDuplicadosCustosValores {
            get {
                return _tirarDuplicadosCustosValores;
            }
            set {
                ReportPropertyChanging("tirarDuplicadosCustosValores");
                _tirarDuplicadosCustosValores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tirarDuplicadosCustosValores");
            }
        }
        private bool _tirarDuplicadosCustosValores;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool tirarZeroCodFornImportacao {
            get {
                return _tirarZeroCodFornImportacao;
            }
            set {
                ReportPropertyChanging("tirarZeroCodFornImportacao");
                _tirarZeroCodFornImportacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tirarZeroCodFornImportacao");
            }
        }
        private bool _tirarZeroCodFornImportacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool tratarDuplicidadeCodProd {
            get {
                return _tratarDuplicidadeCodProd;
            }
            set {
                ReportPropertyChanging("tratarDuplicidadeCodProd");
                _tratarDuplicidadeCodProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tratarDuplicidadeCodProd");
            }
        }
        private bool _tratarDuplicidadeCodProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ultimoCodigoSequencial {
            get {
                return _ultimoCodigoSequencial;
            }
            set {
                ReportPropertyChanging("ultimoCodigoSequencial");
                _ultimoCodigoSequencial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ultimoCodigoSequencial");
            }
        }
        private Nullable<int> _ultimoCodigoSequencial;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool unicoEAN {
            get {
                return _unicoEAN;
            }
            set {
                ReportPropertyChanging("unicoEAN");
                _unicoEAN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("unicoEAN");
            }
        }
        private bool _unicoEAN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaEstoqueReservadoOS {
            get {
                return _usaEstoqueReservadoOS;
            }
            set {
                ReportPropertyChanging("usaEstoqueReservadoOS");
                _usaEstoqueReservadoOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaEstoqueReservadoOS");
            }
        }
        private bool _usaEstoqueReservadoOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaEstoqueReservadoOSGenerica {
            get {
                return _usaEstoqueReservadoOSGenerica;
            }
            set {
                ReportPropertyChanging("usaEstoqueReservadoOSGenerica");
                _usaEstoqueReservadoOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaEstoqueReservadoOSGenerica");
            }
        }
        private bool _usaEstoqueReservadoOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaProdPDV {
            get {
                return _usaProdPDV;
            }
            set {
                ReportPropertyChanging("usaProdPDV");
                _usaProdPDV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaProdPDV");
            }
        }
        private bool _usaProdPDV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaProdPDVIgnoraProd {
            get {
                return _usaProdPDVIgnoraProd;
            }
            set {
                ReportPropertyChanging("usaProdPDVIgnoraProd");
                _usaProdPDVIgnoraProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaProdPDVIgnoraProd");
            }
        }
        private bool _usaProdPDVIgnoraProd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usarBucketS3 {
            get {
                return _usarBucketS3;
            }
            set {
                ReportPropertyChanging("usarBucketS3");
                _usarBucketS3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarBucketS3");
            }
        }
        private bool _usarBucketS3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usarWhatsApp {
            get {
                return _usarWhatsApp;
            }
            set {
                ReportPropertyChanging("usarWhatsApp");
                _usarWhatsApp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarWhatsApp");
            }
        }
        private bool _usarWhatsApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaTrocoFica {
            get {
                return _usaTrocoFica;
            }
            set {
                ReportPropertyChanging("usaTrocoFica");
                _usaTrocoFica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaTrocoFica");
            }
        }
        private bool _usaTrocoFica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuarioWhatsApp {
            get {
                return _usuarioWhatsApp;
            }
            set {
                ReportPropertyChanging("usuarioWhatsApp");
                _usuarioWhatsApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioWhatsApp");
            }
        }
        private string _usuarioWhatsApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorSinalizaPessoa {
            get {
                return _valorSinalizaPessoa;
            }
            set {
                ReportPropertyChanging("valorSinalizaPessoa");
                _valorSinalizaPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorSinalizaPessoa");
            }
        }
        private decimal _valorSinalizaPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> vendidoSeparadamente {
            get {
                return _vendidoSeparadamente;
            }
            set {
                ReportPropertyChanging("vendidoSeparadamente");
                _vendidoSeparadamente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vendidoSeparadamente");
            }
        }
        private Nullable<bool> _vendidoSeparadamente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool verificarSinalizacao {
            get {
                return _verificarSinalizacao;
            }
            set {
                ReportPropertyChanging("verificarSinalizacao");
                _verificarSinalizacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificarSinalizacao");
            }
        }
        private bool _verificarSinalizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string webServiceWelreRen {
            get {
                return _webServiceWelreRen;
            }
            set {
                ReportPropertyChanging("webServiceWelreRen");
                _webServiceWelreRen = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("webServiceWelreRen");
            }
        }
        private string _webServiceWelreRen;

        #endregion
    }

    #endregion
}
