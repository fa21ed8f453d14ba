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
                // Only the key setter skips equal values. The change tracker rejects a change to
                // the key of an attached entity, so this guard lets the same id be assigned again
                // without going through that path.
                if (_idParametrosGerais != value) {
                    // ReportPropertyChanging has to come before the field write, and
                    // ReportPropertyChanged after it, so that the tracker sees the old value and
                    // then the new one. If either call is moved to the other side of the
                    // assignment, the tracker records the wrong value.
                    ReportPropertyChanging("idParametrosGerais");
                    // For an int, SetValidValue returns the value unchanged. The key is
                    // non-nullable, so a new instance keeps 0 here until a value is set or loaded.
                    _idParametrosGerais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idParametrosGerais");
                }
            }
        }
        /// <summary>
        /// This is the backing store for the entity key. Write to it only through the property, or
        /// the change tracker is not told about the change.
        /// </summary>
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
                // Unlike the key, this setter has no equality check. Assigning the value it
                // already holds still sends the changing and changed reports to the tracker.
                ReportPropertyChanging("abaterEstoqueSaidaMesclado");
                // The column is non-nullable, so the setter takes a plain bool. A new instance
                // reads false until the field is set or loaded.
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
            // Null means no rate is stored, and it stays distinct from a rate of 0. Callers have
            // to check HasValue before doing arithmetic with it.
            get {
                return _aliquotaCOFINS;
            }
            set {
                // There is no range check on this decimal. Negative values and values over 100 are
                // stored as given.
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
            // Null here stays distinct from 0, the same as for the other optional rates.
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
            // Null here stays distinct from 0, the same as for the other optional rates.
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
            // The column is nullable, so this may return null. A null is not the same as an empty
            // string.
            get {
                return _bucketS3;
            }
            set {
                ReportPropertyChanging("bucketS3");
                // The second argument, true, tells SetValidValue that null is allowed, so clearing
                // this string does not throw.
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
            // Null means no code is set. The setter checks neither range nor membership in any
            // list.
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
            // This flag is stored with no link to ultimoCodigoSequencial. Nothing in this class
            // updates one when the other changes.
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
                // Null is accepted because the column is nullable. This class does not keep this
                // code in step with the SituacaoTributariaECF reference.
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
                // Null is accepted because the column is nullable. This class does not keep this
                // code in step with the SituacaoTributariaICMS reference.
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
            // This is a three-state flag: null, false and true are three separate stored values.
            // Testing it with == true treats null as false, and GetValueOrDefault() does the same.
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
            // Null stays distinct from 0. The decimal has no range check.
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
            // Null means the date has never been recorded. The stored DateTime keeps whatever Kind
            // it was given, and no conversion happens here.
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
            // The setter puts no ordering rule on this date relative to seqVenda. Any value, null
            // included, is stored.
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
            // Null means the date has never been recorded. Nothing here compares it with the
            // current time.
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
            // Null means the date has never been recorded. Nothing here compares it with the
            // current time.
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
            // Any int is accepted, and nothing here limits it to the days of a month. Null means
            // the value is unset.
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
            // Any int is accepted. Null means the value is unset, which is not the same as 0.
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
            // Any int is accepted, 0 and negative numbers included. Null means the value is unset.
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
            // Any int is accepted, 0 and negative numbers included. Null means the value is unset.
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
            // This column is non-nullable, so a new instance holds 0 until a value is set or
            // loaded. Negative values are not rejected.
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
                // Null is allowed. The string is stored exactly as given, with no format or
                // trimming check.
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
                // Null is allowed. The string is stored exactly as given, with no format or
                // trimming check.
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
                // Null is allowed. This class does not check the value against usarBucketS3.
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
            // This is a three-state flag. Null is a separate stored value from false.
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
            // This is a plain non-nullable int with no limits, and it defaults to 0. This class
            // does not use it in any time calculation.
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
            // This is a scalar id stored next to the Categorias reference. The setter changes only
            // this field and does not touch the reference.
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
            // This is a scalar id stored next to the CategoriaPagamento reference. The setter does
            // not update the reference.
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
            // This is a scalar id stored next to the Departamentos reference. The setter does not
            // update the reference.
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
            // This is a scalar id stored next to the FinalidadeNotaNFE reference. The setter does
            // not update the reference.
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
            // This is a scalar id. This class has three references to NaturezaOperacaoNFE, and
            // nothing here ties this field to any one of them.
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
            // This is a scalar id stored next to the OrigemICMS reference. The setter does not
            // update the reference.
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
            // This is a scalar id stored next to the ParametrizacaoPreco reference. The setter
            // does not update the reference.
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
            // This is a scalar id stored next to the TipoProduto reference. The setter does not
            // update the reference.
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
                // Null is allowed. This class does not check the path against gravarImgPasta.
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
                // Although the name reads like a flag, this is a nullable string. Null and empty
                // are separate values.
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
            // This decimal is non-nullable and defaults to 0 on a new instance. It has no range
            // check.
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
            // This decimal is non-nullable and defaults to 0 on a new instance. Nothing here
            // limits it to a percentage range.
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
            // This int is non-nullable and defaults to 0. It is not compared with diasGarantia.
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
            // This is a three-state flag. Null is stored separately from false.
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
                // Null is allowed. This class does not check the path against fazerBackupNuvem.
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
                // Null is allowed. The path is stored exactly as given.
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
            // This decimal is non-nullable and defaults to 0. There is no range check.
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
            // Null means no date is set. Nothing here compares it with diaLicencaLocal or
            // toleranciaLicencaLocal.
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
            // Nothing in this class changes the value; it only ever holds what was last assigned.
            // Null means unset, which is not 0.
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
            // This is a three-state flag. Null is stored separately from false and is not linked
            // to diasGarantia.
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
            // This class never increments the value; it holds only what was last assigned. Null
            // means no code has been recorded yet.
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
                // Null is allowed. The string is stored exactly as given.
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
            // This decimal is non-nullable and defaults to 0 on a new instance.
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
            // This is a three-state flag. Null is stored separately from false.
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
                // Null is allowed. The string is stored exactly as given.
                _webServiceWelreRen = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("webServiceWelreRen");
            }
        }
        private string _webServiceWelreRen;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool academia {
            get {
                return _academia;
            }
            set {
                ReportPropertyChanging("academia");
                _academia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("academia");
            }
        }
        private bool _academia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaIPI {
            // Null stays distinct from a rate of 0. There is no range check.
            get {
                return _aliquotaIPI;
            }
            set {
                ReportPropertyChanging("aliquotaIPI");
                _aliquotaIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaIPI");
            }
        }
        private Nullable<decimal> _aliquotaIPI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaNotaPadrao {
            // Null stays distinct from a rate of 0. There is no range check.
            get {
                return _aliquotaNotaPadrao;
            }
            set {
                ReportPropertyChanging("aliquotaNotaPadrao");
                _aliquotaNotaPadrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaNotaPadrao");
            }
        }
        private Nullable<decimal> _aliquotaNotaPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool alteraPrecoRelatVenda {
            get {
                return _alteraPrecoRelatVenda;
            }
            set {
                ReportPropertyChanging("alteraPrecoRelatVenda");
                _alteraPrecoRelatVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("alteraPrecoRelatVenda");
            }
        }
        private bool _alteraPrecoRelatVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool associacaoPetro {
            get {
                return _associacaoPetro;
            }
            set {
                ReportPropertyChanging("associacaoPetro");
                _associacaoPetro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("associacaoPetro");
            }
        }
        private bool _associacaoPetro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool autorizarDiretoNFEntradaSaida {
            get {
                return _autorizarDiretoNFEntradaSaida;
            }
            set {
                ReportPropertyChanging("autorizarDiretoNFEntradaSaida");
                _autorizarDiretoNFEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("autorizarDiretoNFEntradaSaida");
            }
        }
        private bool _autorizarDiretoNFEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int buscaPessoaPadrao {
            // This int is non-nullable and defaults to 0. Any value is accepted.
            get {
                return _buscaPessoaPadrao;
            }
            set {
                ReportPropertyChanging("buscaPessoaPadrao");
                _buscaPessoaPadrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("buscaPessoaPadrao");
            }
        }
        private int _buscaPessoaPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool clienteNaoDevedor {
            get {
                return _clienteNaoDevedor;
            }
            set {
                ReportPropertyChanging("clienteNaoDevedor");
                _clienteNaoDevedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clienteNaoDevedor");
            }
        }
        private bool _clienteNaoDevedor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool clienteRoupa {
            get {
                return _clienteRoupa;
            }
            set {
                ReportPropertyChanging("clienteRoupa");
                _clienteRoupa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clienteRoupa");
            }
        }
        private bool _clienteRoupa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool clienteWeb {
            get {
                return _clienteWeb;
            }
            set {
                ReportPropertyChanging("clienteWeb");
                _clienteWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clienteWeb");
            }
        }
        private bool _clienteWeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUnidade {
            get {
                return _codigoUnidade;
            }
            set {
                ReportPropertyChanging("codigoUnidade");
                // This is a string code stored next to the UnidadeMedida reference. The setter
                // does not update the reference.
                _codigoUnidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUnidade");
            }
        }
        private string _codigoUnidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal comissaoParceiro {
            // This decimal is non-nullable and defaults to 0. There is no range check.
            get {
                return _comissaoParceiro;
            }
            set {
                ReportPropertyChanging("comissaoParceiro");
                _comissaoParceiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoParceiro");
            }
        }
        private decimal _comissaoParceiro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool confirmarImprimeNota65 {
            get {
                return _confirmarImprimeNota65;
            }
            set {
                ReportPropertyChanging("confirmarImprimeNota65");
                _confirmarImprimeNota65 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("confirmarImprimeNota65");
            }
        }
        private bool _confirmarImprimeNota65;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal creditoContaPessoaPadrao {
            // This decimal is non-nullable and defaults to 0. Negative values are accepted.
            get {
                return _creditoContaPessoaPadrao;
            }
            set {
                ReportPropertyChanging("creditoContaPessoaPadrao");
                _creditoContaPessoaPadrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoContaPessoaPadrao");
            }
        }
        private decimal _creditoContaPessoaPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataUltAtuProdutos {
            // Null means the date has never been recorded.
            get {
                return _dataUltAtuProdutos;
            }
            set {
                ReportPropertyChanging("dataUltAtuProdutos");
                _dataUltAtuProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuProdutos");
            }
        }
        private Nullable<DateTime> _dataUltAtuProdutos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataUltAtuUsuarios {
            // Null means the date has never been recorded.
            get {
                return _dataUltAtuUsuarios;
            }
            set {
                ReportPropertyChanging("dataUltAtuUsuarios");
                _dataUltAtuUsuarios = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuUsuarios");
            }
        }
        private Nullable<DateTime> _dataUltAtuUsuarios;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataVerificacao {
            // Null means the date has never been recorded.
            get {
                return _dataVerificacao;
            }
            set {
                ReportPropertyChanging("dataVerificacao");
                _dataVerificacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataVerificacao");
            }
        }
        private Nullable<DateTime> _dataVerificacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataVerificaEstoqueMultiEmpresa {
            // Null means the date has never been recorded.
            get {
                return _dataVerificaEstoqueMultiEmpresa;
            }
            set {
                ReportPropertyChanging("dataVerificaEstoqueMultiEmpresa");
                _dataVerificaEstoqueMultiEmpresa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataVerificaEstoqueMultiEmpresa");
            }
        }
        private Nullable<DateTime> _dataVerificaEstoqueMultiEmpresa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool descontoItensDeeeeeeeeeeeeeeeeeeeevolucao {
            // The property name, the field name and the string passed to the reports must all
            // match exactly, as they do here, for change tracking to find the property.
            get {
                return _descontoItensDeeeeeeeeeeeeeeeeeeeevolucao;
            }
            set {
                // This string has to spell the property name exactly as the getter does. A
                // mismatch would report a change to a property that does not exist.
                ReportPropertyChanging("descontoItensDeeeeeeeeeeeeeeeeeeeevolucao");
                _descontoItensDeeeeeeeeeeeeeeeeeeeevolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoItensDeeeeeeeeeeeeeeeeeeeevolucao");
            }
        }
        private bool _descontoItensDeeeeeeeeeeeeeeeeeeeevolucao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoOcorrenciaOS {
            get {
                return _descricaoOcorrenciaOS;
            }
            set {
                ReportPropertyChanging("descricaoOcorrenciaOS");
                _descricaoOcorrenciaOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrenciaOS");
            }
        }
        private string _descricaoOcorrenciaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoOcorrenciaOSGenerica {
            get {
                return _descricaoOcorrenciaOSGenerica;
            }
            set {
                ReportPropertyChanging("descricaoOcorrenciaOSGenerica");
                _descricaoOcorrenciaOSGenerica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrenciaOSGenerica");
            }
        }
        private string _descricaoOcorrenciaOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int diaVencimentoPadrao {
            // This int is non-nullable and defaults to 0. Nothing here limits it to the days of a
            // month.
            get {
                return _diaVencimentoPadrao;
            }
            set {
                ReportPropertyChanging("diaVencimentoPadrao");
                _diaVencimentoPadrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diaVencimentoPadrao");
            }
        }
        private int _diaVencimentoPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string documentoLicenca {
            // The column is non-nullable, but the backing field still starts as null on a new
            // instance until a value is set or loaded.
            get {
                return _documentoLicenca;
            }
            set {
                ReportPropertyChanging("documentoLicenca");
                // Here the second argument is false, so SetValidValue does not allow null.
                // Assigning null throws instead of storing it.
                _documentoLicenca = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("documentoLicenca");
            }
        }
        private string _documentoLicenca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string endConsultaCNPJ {
            get {
                return _endConsultaCNPJ;
            }
            set {
                ReportPropertyChanging("endConsultaCNPJ");
                _endConsultaCNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endConsultaCNPJ");
            }
        }
        private string _endConsultaCNPJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoNetCore {
            get {
                return _enderecoNetCore;
            }
            set {
                ReportPropertyChanging("enderecoNetCore");
                _enderecoNetCore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoNetCore");
            }
        }
        private string _enderecoNetCore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoServidorCovid {
            get {
                return _enderecoServidorCovid;
            }
            set {
                ReportPropertyChanging("enderecoServidorCovid");
                _enderecoServidorCovid = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoServidorCovid");
            }
        }
        private string _enderecoServidorCovid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string endServCoreLocal {
            get {
                return _endServCoreLocal;
            }
            set {
                ReportPropertyChanging("endServCoreLocal");
                _endServCoreLocal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endServCoreLocal");
            }
        }
        private string _endServCoreLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string endServidorApp {
            get {
                return _endServidorApp;
            }
            set {
                ReportPropertyChanging("endServidorApp");
                _endServidorApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endServidorApp");
            }
        }
        private string _endServidorApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool exibirAjuda {
            get {
                return _exibirAjuda;
            }
            set {
                ReportPropertyChanging("exibirAjuda");
                _exibirAjuda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirAjuda");
            }
        }
        private bool _exibirAjuda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool exibirEndClienteNaBusca {
            get {
                return _exibirEndClienteNaBusca;
            }
            set {
                ReportPropertyChanging("exibirEndClienteNaBusca");
                _exibirEndClienteNaBusca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirEndClienteNaBusca");
            }
        }
        private bool _exibirEndClienteNaBusca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool exibirTotaisNoFechamento2 {
            get {
                return _exibirTotaisNoFechamento2;
            }
            set {
                ReportPropertyChanging("exibirTotaisNoFechamento2");
                _exibirTotaisNoFechamento2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirTotaisNoFechamento2");
            }
        }
        private bool _exibirTotaisNoFechamento2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool exibirTotNotasCX {
            get {
                return _exibirTotNotasCX;
            }
            set {
                ReportPropertyChanging("exibirTotNotasCX");
                _exibirTotNotasCX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirTotNotasCX");
            }
        }
        private bool _exibirTotNotasCX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool fecharPreVendaEntrega {
            get {
                return _fecharPreVendaEntrega;
            }
            set {
                ReportPropertyChanging("fecharPreVendaEntrega");
                _fecharPreVendaEntrega = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecharPreVendaEntrega");
            }
        }
        private bool _fecharPreVendaEntrega;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool finalizarCarrinhoVenda {
            get {
                return _finalizarCarrinhoVenda;
            }
            set {
                ReportPropertyChanging("finalizarCarrinhoVenda");
                _finalizarCarrinhoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizarCarrinhoVenda");
            }
        }
        private bool _finalizarCarrinhoVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int freteKmMax {
            // This int is non-nullable and defaults to 0. It is not checked against precoFreteKm.
            get {
                return _freteKmMax;
            }
            set {
                ReportPropertyChanging("freteKmMax");
                _freteKmMax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("freteKmMax");
            }
        }
        private int _freteKmMax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool gerarCredEntSaiForn {
            get {
                return _gerarCredEntSaiForn;
            }
            set {
                ReportPropertyChanging("gerarCredEntSaiForn");
                _gerarCredEntSaiForn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarCredEntSaiForn");
            }
        }
        private bool _gerarCredEntSaiForn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool habilitarMdfe {
            get {
                return _habilitarMdfe;
            }
            set {
                ReportPropertyChanging("habilitarMdfe");
                _habilitarMdfe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("habilitarMdfe");
            }
        }
        private bool _habilitarMdfe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFinalidadeProdutos {
            // This is a scalar id stored next to the FinalidadeProdutos reference. The setter does
            // not update the reference.
            get {
                return _idFinalidadeProdutos;
            }
            set {
                ReportPropertyChanging("idFinalidadeProdutos");
                _idFinalidadeProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFinalidadeProdutos");
            }
        }
        private Nullable<int> _idFinalidadeProdutos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idNaturezaOpeDevolucao {
            // This is a scalar id. This class has three references to NaturezaOperacaoNFE, and
            // nothing here ties this field to any one of them.
            get {
                return _idNaturezaOpeDevolucao;
            }
            set {
                ReportPropertyChanging("idNaturezaOpeDevolucao");
                _idNaturezaOpeDevolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOpeDevolucao");
            }
        }
        private Nullable<int> _idNaturezaOpeDevolucao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idNaturezaOpeSAT {
            // This is a scalar id. This class has three references to NaturezaOperacaoNFE, and
            // nothing here ties this field to any one of them.
            get {
                return _idNaturezaOpeSAT;
            }
            set {
                ReportPropertyChanging("idNaturezaOpeSAT");
                _idNaturezaOpeSAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOpeSAT");
            }
        }
        private Nullable<int> _idNaturezaOpeSAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idNaturezaOpeVendaEmp {
            // This is a scalar id. This class has three references to NaturezaOperacaoNFE, and
            // nothing here ties this field to any one of them.
            get {
                return _idNaturezaOpeVendaEmp;
            }
            set {
                ReportPropertyChanging("idNaturezaOpeVendaEmp");
                _idNaturezaOpeVendaEmp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNaturezaOpeVendaEmp");
            }
        }
        private Nullable<int> _idNaturezaOpeVendaEmp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool impClienteNoComprovante {
            get {
                return _impClienteNoComprovante;
            }
            set {
                ReportPropertyChanging("impClienteNoComprovante");
                _impClienteNoComprovante = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impClienteNoComprovante");
            }
        }
        private bool _impClienteNoComprovante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimeDupNFEHTML {
            get {
                return _imprimeDupNFEHTML;
            }
            set {
                ReportPropertyChanging("imprimeDupNFEHTML");
                _imprimeDupNFEHTML = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeDupNFEHTML");
            }
        }
        private bool _imprimeDupNFEHTML;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimeDupRecebeHTML {
            get {
                return _imprimeDupRecebeHTML;
            }
            set {
                ReportPropertyChanging("imprimeDupRecebeHTML");
                _imprimeDupRecebeHTML = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeDupRecebeHTML");
            }
        }
        private bool _imprimeDupRecebeHTML;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimeViaInternaOS {
            get {
                return _imprimeViaInternaOS;
            }
            set {
                ReportPropertyChanging("imprimeViaInternaOS");
                _imprimeViaInternaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeViaInternaOS");
            }
        }
        private bool _imprimeViaInternaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimeViaInternaOSGenerica {
            get {
                return _imprimeViaInternaOSGenerica;
            }
            set {
                ReportPropertyChanging("imprimeViaInternaOSGenerica");
                _imprimeViaInternaOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeViaInternaOSGenerica");
            }
        }
        private bool _imprimeViaInternaOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimirCodFornRomaneio {
            get {
                return _imprimirCodFornRomaneio;
            }
            set {
                ReportPropertyChanging("imprimirCodFornRomaneio");
                _imprimirCodFornRomaneio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirCodFornRomaneio");
            }
        }
        private bool _imprimirCodFornRomaneio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimirEANRomaneio {
            get {
                return _imprimirEANRomaneio;
            }
            set {
                ReportPropertyChanging("imprimirEANRomaneio");
                _imprimirEANRomaneio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirEANRomaneio");
            }
        }
        private bool _imprimirEANRomaneio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimirPromissoria {
            get {
                return _imprimirPromissoria;
            }
            set {
                ReportPropertyChanging("imprimirPromissoria");
                _imprimirPromissoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirPromissoria");
            }
        }
        private bool _imprimirPromissoria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool imprimirRecibo {
            get {
                return _imprimirRecibo;
            }
            set {
                ReportPropertyChanging("imprimirRecibo");
                _imprimirRecibo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirRecibo");
            }
        }
        private bool _imprimirRecibo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool informarSerialProdDepois {
            get {
                return _informarSerialProdDepois;
            }
            set {
                ReportPropertyChanging("informarSerialProdDepois");
                _informarSerialProdDepois = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("informarSerialProdDepois");
            }
        }
        private bool _informarSerialProdDepois;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool integrarEstoqueSite {
            get {
                return _integrarEstoqueSite;
            }
            set {
                ReportPropertyChanging("integrarEstoqueSite");
                _integrarEstoqueSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("integrarEstoqueSite");
            }
        }
        private bool _integrarEstoqueSite;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal jurosDuplicataRecebe {
            // This decimal is non-nullable and defaults to 0. There is no range check.
            get {
                return _jurosDuplicataRecebe;
            }
            set {
                ReportPropertyChanging("jurosDuplicataRecebe");
                _jurosDuplicataRecebe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("jurosDuplicataRecebe");
            }
        }
        private decimal _jurosDuplicataRecebe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal jurosDuplicataRecebeAntes {
            // This decimal is non-nullable and defaults to 0. There is no range check.
            get {
                return _jurosDuplicataRecebeAntes;
            }
            set {
                ReportPropertyChanging("jurosDuplicataRecebeAntes");
                _jurosDuplicataRecebeAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("jurosDuplicataRecebeAntes");
            }
        }
        private decimal _jurosDuplicataRecebeAntes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool lancaDireto {
            get {
                return _lancaDireto;
            }
            set {
                ReportPropertyChanging("lancaDireto");
                _lancaDireto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lancaDireto");
            }
        }
        private bool _lancaDireto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool lancarCliDocPdv {
            get {
                return _lancarCliDocPdv;
            }
            set {
                ReportPropertyChanging("lancarCliDocPdv");
                _lancarCliDocPdv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lancarCliDocPdv");
            }
        }
        private bool _lancarCliDocPdv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string localizarServLocal {
            get {
                return _localizarServLocal;
            }
            set {
                ReportPropertyChanging("localizarServLocal");
                _localizarServLocal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localizarServLocal");
            }
        }
        private string _localizarServLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool mantemBuscaClienteDefinida {
            get {
                return _mantemBuscaClienteDefinida;
            }
            set {
                ReportPropertyChanging("mantemBuscaClienteDefinida");
                _mantemBuscaClienteDefinida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mantemBuscaClienteDefinida");
            }
        }
        private bool _mantemBuscaClienteDefinida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool mantemBuscaProdutoDefinida {
            get {
                return _mantemBuscaProdutoDefinida;
            }
            set {
                ReportPropertyChanging("mantemBuscaProdutoDefinida");
                _mantemBuscaProdutoDefinida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mantemBuscaProdutoDefinida");
            }
        }
        private bool _mantemBuscaProdutoDefinida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool manterLogado {
            get {
                return _manterLogado;
            }
            set {
                ReportPropertyChanging("manterLogado");
                _manterLogado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manterLogado");
            }
        }
        private bool _manterLogado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool marcaFinalizaEntradaSaidaManual {
            get {
                return _marcaFinalizaEntradaSaidaManual;
            }
            set {
                ReportPropertyChanging("marcaFinalizaEntradaSaidaManual");
                _marcaFinalizaEntradaSaidaManual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("marcaFinalizaEntradaSaidaManual");
            }
        }
        private bool _marcaFinalizaEntradaSaidaManual;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int margemArgox {
            // This int is non-nullable and defaults to 0. Negative values are accepted.
            get {
                return _margemArgox;
            }
            set {
                ReportPropertyChanging("margemArgox");
                _margemArgox = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemArgox");
            }
        }
        private int _margemArgox;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int margemArgoxEt2 {
            get {
                return _margemArgoxEt2;
            }
            set {
                ReportPropertyChanging("margemArgoxEt2");
                _margemArgoxEt2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemArgoxEt2");
            }
        }
        private int _margemArgoxEt2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int margemArgoxEt3 {
            get {
                return _margemArgoxEt3;
            }
            set {
                ReportPropertyChanging("margemArgoxEt3");
                _margemArgoxEt3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemArgoxEt3");
            }
        }
        private int _margemArgoxEt3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal margemEsq30 {
            // This decimal is non-nullable and defaults to 0. There is no unit or range check.
            get {
                return _margemEsq30;
            }
            set {
                ReportPropertyChanging("margemEsq30");
                _margemEsq30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemEsq30");
            }
        }
        private decimal _margemEsq30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal margemEsq80 {
            get {
                return _margemEsq80;
            }
            set {
                ReportPropertyChanging("margemEsq80");
                _margemEsq80 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemEsq80");
            }
        }
        private decimal _margemEsq80;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal margemTopo30 {
            get {
                return _margemTopo30;
            }
            set {
                ReportPropertyChanging("margemTopo30");
                _margemTopo30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemTopo30");
            }
        }
        private decimal _margemTopo30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal margemTopo80 {
            get {
                return _margemTopo80;
            }
            set {
                ReportPropertyChanging("margemTopo80");
                _margemTopo80 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemTopo80");
            }
        }
        private decimal _margemTopo80;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int modeloEtiqueta {
            // This int is non-nullable and defaults to 0. The setter does not check it against any
            // set of models.
            get {
                return _modeloEtiqueta;
            }
            set {
                ReportPropertyChanging("modeloEtiqueta");
                _modeloEtiqueta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("modeloEtiqueta");
            }
        }
        private int _modeloEtiqueta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoExibirCustoEntradaSaida {
            get {
                return _naoExibirCustoEntradaSaida;
            }
            set {
                ReportPropertyChanging("naoExibirCustoEntradaSaida");
                _naoExibirCustoEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoExibirCustoEntradaSaida");
            }
        }
        private bool _naoExibirCustoEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoExibirTotaisEntradaSaida {
            get {
                return _naoExibirTotaisEntradaSaida;
            }
            set {
                ReportPropertyChanging("naoExibirTotaisEntradaSaida");
                _naoExibirTotaisEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoExibirTotaisEntradaSaida");
            }
        }
        private bool _naoExibirTotaisEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoIncluirItensSemNotaVenda {
            get {
                return _naoIncluirItensSemNotaVenda;
            }
            set {
                ReportPropertyChanging("naoIncluirItensSemNotaVenda");
                _naoIncluirItensSemNotaVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoIncluirItensSemNotaVenda");
            }
        }
        private bool _naoIncluirItensSemNotaVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoPermitirPreVendaVendaModificada {
            get {
                return _naoPermitirPreVendaVendaModificada;
            }
            set {
                ReportPropertyChanging("naoPermitirPreVendaVendaModificada");
                _naoPermitirPreVendaVendaModificada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoPermitirPreVendaVendaModificada");
            }
        }
        private bool _naoPermitirPreVendaVendaModificada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoVenderPessoaBloq {
            get {
                return _naoVenderPessoaBloq;
            }
            set {
                ReportPropertyChanging("naoVenderPessoaBloq");
                _naoVenderPessoaBloq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoVenderPessoaBloq");
            }
        }
        private bool _naoVenderPessoaBloq;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool naoVenderSemEstoque {
            get {
                return _naoVenderSemEstoque;
            }
            set {
                ReportPropertyChanging("naoVenderSemEstoque");
                _naoVenderSemEstoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoVenderSemEstoque");
            }
        }
        private bool _naoVenderSemEstoque;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ncmPadrao {
            // Null is allowed. The code is stored as given, with no length or digit check.
            get {
                return _ncmPadrao;
            }
            set {
                ReportPropertyChanging("ncmPadrao");
                _ncmPadrao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ncmPadrao");
            }
        }
        private string _ncmPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool notaProgSefaz {
            get {
                return _notaProgSefaz;
            }
            set {
                ReportPropertyChanging("notaProgSefaz");
                _notaProgSefaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("notaProgSefaz");
            }
        }
        private bool _notaProgSefaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int numNFESinc {
            // This int is non-nullable and defaults to 0. This class never increments it.
            get {
                return _numNFESinc;
            }
            set {
                ReportPropertyChanging("numNFESinc");
                _numNFESinc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numNFESinc");
            }
        }
        private int _numNFESinc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool obrigaMotivoEntradaSaida {
            get {
                return _obrigaMotivoEntradaSaida;
            }
            set {
                ReportPropertyChanging("obrigaMotivoEntradaSaida");
                _obrigaMotivoEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("obrigaMotivoEntradaSaida");
            }
        }
        private bool _obrigaMotivoEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool osGenericaToCupom {
            get {
                return _osGenericaToCupom;
            }
            set {
                ReportPropertyChanging("osGenericaToCupom");
                _osGenericaToCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("osGenericaToCupom");
            }
        }
        private bool _osGenericaToCupom;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool osToCupom {
            get {
                return _osToCupom;
            }
            set {
                ReportPropertyChanging("osToCupom");
                _osToCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("osToCupom");
            }
        }
        private bool _osToCupom;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathCovid {
            get {
                return _pathCovid;
            }
            set {
                ReportPropertyChanging("pathCovid");
                _pathCovid = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathCovid");
            }
        }
        private string _pathCovid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedeMotivoProdOS {
            get {
                return _pedeMotivoProdOS;
            }
            set {
                ReportPropertyChanging("pedeMotivoProdOS");
                _pedeMotivoProdOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedeMotivoProdOS");
            }
        }
        private bool _pedeMotivoProdOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedeMotivoProdOSGenerica {
            get {
                return _pedeMotivoProdOSGenerica;
            }
            set {
                ReportPropertyChanging("pedeMotivoProdOSGenerica");
                _pedeMotivoProdOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedeMotivoProdOSGenerica");
            }
        }
        private bool _pedeMotivoProdOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirClienteNaVenda {
            get {
                return _pedirClienteNaVenda;
            }
            set {
                ReportPropertyChanging("pedirClienteNaVenda");
                _pedirClienteNaVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirClienteNaVenda");
            }
        }
        private bool _pedirClienteNaVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirDocPessoaCredVenda {
            get {
                return _pedirDocPessoaCredVenda;
            }
            set {
                ReportPropertyChanging("pedirDocPessoaCredVenda");
                _pedirDocPessoaCredVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirDocPessoaCredVenda");
            }
        }
        private bool _pedirDocPessoaCredVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirMotivoaoRemoverItemVenda {
            get {
                return _pedirMotivoaoRemoverItemVenda;
            }
            set {
                ReportPropertyChanging("pedirMotivoaoRemoverItemVenda");
                _pedirMotivoaoRemoverItemVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirMotivoaoRemoverItemVenda");
            }
        }
        private bool _pedirMotivoaoRemoverItemVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirMotivoRemoveItemPreVenda {
            get {
                return _pedirMotivoRemoveItemPreVenda;
            }
            set {
                ReportPropertyChanging("pedirMotivoRemoveItemPreVenda");
                _pedirMotivoRemoveItemPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirMotivoRemoveItemPreVenda");
            }
        }
        private bool _pedirMotivoRemoveItemPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pedirTipoEntradaSaida {
            get {
                return _pedirTipoEntradaSaida;
            }
            set {
                ReportPropertyChanging("pedirTipoEntradaSaida");
                _pedirTipoEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirTipoEntradaSaida");
            }
        }
        private bool _pedirTipoEntradaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal percentualNota55 {
            // This decimal is non-nullable and defaults to 0. Nothing here limits it to 0 through
            // 100 or relates it to the other two percentages.
            get {
                return _percentualNota55;
            }
            set {
                ReportPropertyChanging("percentualNota55");
                _percentualNota55 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("percentualNota55");
            }
        }
        private decimal _percentualNota55;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal percentualNota65 {
            // This decimal is non-nullable and defaults to 0. Nothing here limits it to 0 through
            // 100.
            get {
                return _percentualNota65;
            }
            set {
                ReportPropertyChanging("percentualNota65");
                _percentualNota65 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("percentualNota65");
            }
        }
        private decimal _percentualNota65;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal percentualNotaControle {
            // This decimal is non-nullable and defaults to 0. Nothing here limits it to 0 through
            // 100.
            get {
                return _percentualNotaControle;
            }
            set {
                ReportPropertyChanging("percentualNotaControle");
                _percentualNotaControle = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("percentualNotaControle");
            }
        }
        private decimal _percentualNotaControle;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool permiteEntradaOS {
            get {
                return _permiteEntradaOS;
            }
            set {
                ReportPropertyChanging("permiteEntradaOS");
                _permiteEntradaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteEntradaOS");
            }
        }
        private bool _permiteEntradaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool permiteEntradaOSGenerica {
            get {
                return _permiteEntradaOSGenerica;
            }
            set {
                ReportPropertyChanging("permiteEntradaOSGenerica");
                _permiteEntradaOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteEntradaOSGenerica");
            }
        }
        private bool _permiteEntradaOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool permiteLancaAcreSangria {
            get {
                return _permiteLancaAcreSangria;
            }
            set {
                ReportPropertyChanging("permiteLancaAcreSangria");
                _permiteLancaAcreSangria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteLancaAcreSangria");
            }
        }
        private bool _permiteLancaAcreSangria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool petShop {
            get {
                return _petShop;
            }
            set {
                ReportPropertyChanging("petShop");
                _petShop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("petShop");
            }
        }
        private bool _petShop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool podeRepetirCodForn {
            get {
                return _podeRepetirCodForn;
            }
            set {
                ReportPropertyChanging("podeRepetirCodForn");
                _podeRepetirCodForn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("podeRepetirCodForn");
            }
        }
        private bool _podeRepetirCodForn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string prazosOS {
            get {
                return _prazosOS;
            }
            set {
                ReportPropertyChanging("prazosOS");
                _prazosOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("prazosOS");
            }
        }
        private string _prazosOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string prazosOSGenerica {
            get {
                return _prazosOSGenerica;
            }
            set {
                ReportPropertyChanging("prazosOSGenerica");
                _prazosOSGenerica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("prazosOSGenerica");
            }
        }
        private string _prazosOSGenerica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal precoFreteKm {
            // This decimal is non-nullable and defaults to 0. Negative values are accepted.
            get {
                return _precoFreteKm;
            }
            set {
                ReportPropertyChanging("precoFreteKm");
                _precoFreteKm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoFreteKm");
            }
        }
        private decimal _precoFreteKm;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal precoSemFrete {
            // This decimal is non-nullable and defaults to 0.
            get {
                return _precoSemFrete;
            }
            set {
                ReportPropertyChanging("precoSemFrete");
                _precoSemFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoSemFrete");
            }
        }
        private decimal _precoSemFrete;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool prodAvistaCredDeb {
            get {
                return _prodAvistaCredDeb;
            }
            set {
                ReportPropertyChanging("prodAvistaCredDeb");
                _prodAvistaCredDeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prodAvistaCredDeb");
            }
        }
        private bool _prodAvistaCredDeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string regimeNotaPadrao {
            get {
                return _regimeNotaPadrao;
            }
            set {
                ReportPropertyChanging("regimeNotaPadrao");
                _regimeNotaPadrao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("regimeNotaPadrao");
            }
        }
        private string _regimeNotaPadrao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string senhaWhatsApp {
            get {
                return _senhaWhatsApp;
            }
            set {
                ReportPropertyChanging("senhaWhatsApp");
                // Null is allowed. The value is stored and serialized like every other string
                // member of this class.
                _senhaWhatsApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senhaWhatsApp");
            }
        }
        private string _senhaWhatsApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool seprarItensComSemNotaVenda {
            get {
                return _seprarItensComSemNotaVenda;
            }
            set {
                ReportPropertyChanging("seprarItensComSemNotaVenda");
                _seprarItensComSemNotaVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seprarItensComSemNotaVenda");
            }
        }
        private bool _seprarItensComSemNotaVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool servicoSeparadoPreVenda {
            get {
                return _servicoSeparadoPreVenda;
            }
            set {
                ReportPropertyChanging("servicoSeparadoPreVenda");
                _servicoSeparadoPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("servicoSeparadoPreVenda");
            }
        }
        private bool _servicoSeparadoPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int tamCodNoBarrasBal {
            // This int is non-nullable and defaults to 0. The setter does not check it against any
            // barcode length.
            get {
                return _tamCodNoBarrasBal;
            }
            set {
                ReportPropertyChanging("tamCodNoBarrasBal");
                _tamCodNoBarrasBal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamCodNoBarrasBal");
            }
        }
        private int _tamCodNoBarrasBal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool telaConfereFinalizar {
            get {
                return _telaConfereFinalizar;
            }
            set {
                ReportPropertyChanging("telaConfereFinalizar");
                _telaConfereFinalizar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("telaConfereFinalizar");
            }
        }
        private bool _telaConfereFinalizar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tokenApp {
            get {
                return _tokenApp;
            }
            set {
                ReportPropertyChanging("tokenApp");
                // Null is allowed. The value is stored and serialized like every other string
                // member.
                _tokenApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tokenApp");
            }
        }
        private string _tokenApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int toleranciaBlockPessoa {
            // This int is non-nullable and defaults to 0. Negative values are accepted.
            get {
                return _toleranciaBlockPessoa;
            }
            set {
                ReportPropertyChanging("toleranciaBlockPessoa");
                _toleranciaBlockPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("toleranciaBlockPessoa");
            }
        }
        private int _toleranciaBlockPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> toleranciaLicencaLocal {
            // Null means the value is unset, which is not the same as 0.
            get {
                return _toleranciaLicencaLocal;
            }
            set {
                ReportPropertyChanging("toleranciaLicencaLocal");
                _toleranciaLicencaLocal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("toleranciaLicencaLocal");
            }
        }
        private Nullable<int> _toleranciaLicencaLocal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaBonusPessoa {
            get {
                return _usaBonusPessoa;
            }
            set {
                ReportPropertyChanging("usaBonusPessoa");
                _usaBonusPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaBonusPessoa");
            }
        }
        private bool _usaBonusPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usaFechamentoCaixa2 {
            get {
                return _usaFechamentoCaixa2;
            }
            set {
                ReportPropertyChanging("usaFechamentoCaixa2");
                _usaFechamentoCaixa2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaFechamentoCaixa2");
            }
        }
        private bool _usaFechamentoCaixa2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool validaSimplesNFEManual {
            get {
                return _validaSimplesNFEManual;
            }
            set {
                ReportPropertyChanging("validaSimplesNFEManual");
                _validaSimplesNFEManual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validaSimplesNFEManual");
            }
        }
        private bool _validaSimplesNFEManual;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool verificaEstoqueProduto {
            get {
                return _verificaEstoqueProduto;
            }
            set {
                ReportPropertyChanging("verificaEstoqueProduto");
                _verificaEstoqueProduto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificaEstoqueProduto");
            }
        }
        private bool _verificaEstoqueProduto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool verificaLimitePessoa {
            get {
                return _verificaLimitePessoa;
            }
            set {
                ReportPropertyChanging("verificaLimitePessoa");
                _verificaLimitePessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificaLimitePessoa");
            }
        }
        private bool _verificaLimitePessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool verificarLicenca {
            get {
                return _verificarLicenca;
            }
            set {
                ReportPropertyChanging("verificarLicenca");
                _verificarLicenca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificarLicenca");
            }
        }
        private bool _verificarLicenca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool verificarLicencaLocal {
            get {
                return _verificarLicencaLocal;
            }
            set {
                ReportPropertyChanging("verificarLicencaLocal");
                _verificarLicencaLocal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificarLicencaLocal");
            }
        }
        private bool _verificarLicencaLocal;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_CategoriaPagamento", "CategoriaPagamento")]
        public CategoriaPagamento CategoriaPagamento {
            // The getter reads the related object through the relationship manager by association
            // name. It returns null when nothing related is attached or loaded, and XmlIgnore
            // keeps it out of XML output.
            get {
                // The association name and role name must match the model exactly. A typo here
                // fails only at run time, when the relationship manager looks up the name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "CategoriaPagamento").Value;
            }
            // Assigning null here removes the relationship. Assigning an object sets it, and the
            // related id column follows when the changes are saved.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "CategoriaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CategoriaPagamento> CategoriaPagamentoReference {
            // This gives access to the EntityReference itself, so callers can load it or read its
            // key without going through Value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "CategoriaPagamento");
            }
            set {
                // A null assignment is ignored, so deserializing a message with no reference
                // leaves the current relationship as it is instead of clearing it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CategoriaPagamento>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "CategoriaPagamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_Categorias", "Categorias")]
        public Categorias Categorias {
            // This returns null when no Categorias is attached or loaded. The getter does not
            // trigger a query itself.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ParametrosGerais_Categorias", "Categorias").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idCategorias.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ParametrosGerais_Categorias", "Categorias").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Categorias> CategoriasReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ParametrosGerais_Categorias", "Categorias");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Categorias>("DadosModel.FK_ParametrosGerais_Categorias", "Categorias", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_Departamentos", "Departamentos")]
        public Departamentos Departamentos {
            // This returns null when no Departamentos is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ParametrosGerais_Departamentos", "Departamentos").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idDepartamentos.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ParametrosGerais_Departamentos", "Departamentos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Departamentos> DepartamentosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ParametrosGerais_Departamentos", "Departamentos");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Departamentos>("DadosModel.FK_ParametrosGerais_Departamentos", "Departamentos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Empresas_ParametrosGerais", "Empresas")]
        public EntityCollection<Empresas> Empresas {
            // This is the many side of the association: several Empresas rows can point at one
            // ParametrosGerais. GetRelatedCollection returns a collection object even when it is
            // empty or not loaded, so an empty collection does not prove there are no rows in the
            // database.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Empresas>("DadosModel.FK_Empresas_ParametrosGerais", "Empresas");
            }
            set {
                // A null assignment is ignored, so a serializer that sends no collection leaves
                // the current one in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Empresas>("DadosModel.FK_Empresas_ParametrosGerais", "Empresas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE {
            // This is one of three references to NaturezaOperacaoNFE. Only the association name
            // tells them apart, so copying a getter between them without changing the name
            // silently points at the wrong relationship.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value;
            }
            // Assigning null removes only this association. The other two references to
            // NaturezaOperacaoNFE are not affected.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "NaturezaOperacaoNFE");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE1", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE1 {
            // This is the second reference to NaturezaOperacaoNFE. The role name is the same as in
            // the others, and only the association name differs.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "NaturezaOperacaoNFE").Value;
            }
            // Assigning null removes only this association. The other two references to
            // NaturezaOperacaoNFE are not affected.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFE1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "NaturezaOperacaoNFE");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE2", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE2 {
            // This is the third reference to NaturezaOperacaoNFE, set apart from the other two
            // only by its association name.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "NaturezaOperacaoNFE").Value;
            }
            // Assigning null removes only this association. The other two references to
            // NaturezaOperacaoNFE are not affected.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFE2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "NaturezaOperacaoNFE");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_ParametrizacaoPreco", "ParametrizacaoPreco")]
        public ParametrizacaoPreco ParametrizacaoPreco {
            // This returns null when no ParametrizacaoPreco is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrizacaoPreco>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrizacaoPreco").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idParametrizacaoPreco.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrizacaoPreco>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrizacaoPreco").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ParametrizacaoPreco> ParametrizacaoPrecoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParametrizacaoPreco>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrizacaoPreco");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParametrizacaoPreco>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrizacaoPreco", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida {
            // This returns null when no UnidadeMedida is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "UnidadeMedida").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into codigoUnidade.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnidadeMedida> UnidadeMedidaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "UnidadeMedida");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_OrigemICMS", "OrigemICMS")]
        public OrigemICMS OrigemICMS {
            // This returns null when no OrigemICMS is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrigemICMS>("DadosModel.FK_ParametrosGerais_OrigemICMS", "OrigemICMS").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idOrigemICMS.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrigemICMS>("DadosModel.FK_ParametrosGerais_OrigemICMS", "OrigemICMS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrigemICMS> OrigemICMSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrigemICMS>("DadosModel.FK_ParametrosGerais_OrigemICMS", "OrigemICMS");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrigemICMS>("DadosModel.FK_ParametrosGerais_OrigemICMS", "OrigemICMS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_FinalidadeNotaNFE", "FinalidadeNotaNFE")]
        public FinalidadeNotaNFE FinalidadeNotaNFE {
            // This returns null when no FinalidadeNotaNFE is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "FinalidadeNotaNFE").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idFinalidadeNotaNFE.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "FinalidadeNotaNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FinalidadeNotaNFE> FinalidadeNotaNFEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "FinalidadeNotaNFE");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinalidadeNotaNFE>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "FinalidadeNotaNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_SituacaoTributariaICMS", "SituacaoTributariaICMS")]
        public SituacaoTributariaICMS SituacaoTributariaICMS {
            // This returns null when no SituacaoTributariaICMS is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaICMS>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "SituacaoTributariaICMS").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into codigoSituacaoTributariaICMS.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaICMS>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "SituacaoTributariaICMS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacaoTributariaICMS> SituacaoTributariaICMSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaICMS>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "SituacaoTributariaICMS");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaICMS>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "SituacaoTributariaICMS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_SituacaoTributariaECF", "SituacaoTributariaECF")]
        public SituacaoTributariaECF SituacaoTributariaECF {
            // This returns null when no SituacaoTributariaECF is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaECF>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "SituacaoTributariaECF").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into codigoSituacaoTributariaECF.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaECF>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "SituacaoTributariaECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacaoTributariaECF> SituacaoTributariaECFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaECF>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "SituacaoTributariaECF");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaECF>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "SituacaoTributariaECF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS")]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS {
            // This returns null when no ModalidadeBaseCalculoICMS is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeBaseCalculoICMS>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into codigoModalidadeBaseCalculoICMS.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeBaseCalculoICMS>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeBaseCalculoICMS>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ModalidadeBaseCalculoICMS>("DadosModel.FK_ParametrosGerais_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_TipoProduto", "TipoProduto")]
        public TipoProduto TipoProduto {
            // This returns null when no TipoProduto is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ParametrosGerais_TipoProduto", "TipoProduto").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idTipoProduto.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ParametrosGerais_TipoProduto", "TipoProduto").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoProduto> TipoProdutoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ParametrosGerais_TipoProduto", "TipoProduto");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoProduto>("DadosModel.FK_ParametrosGerais_TipoProduto", "TipoProduto", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_FinalidadeProdutos", "FinalidadeProdutos")]
        public FinalidadeProdutos FinalidadeProdutos {
            // This returns null when no FinalidadeProdutos is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeProdutos>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "FinalidadeProdutos").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into idFinalidadeProdutos.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeProdutos>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "FinalidadeProdutos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FinalidadeProdutos> FinalidadeProdutosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinalidadeProdutos>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "FinalidadeProdutos");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinalidadeProdutos>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "FinalidadeProdutos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_RegimeTributarioProd", "RegimeTributarioProd")]
        public RegimeTributarioProd RegimeTributarioProd {
            // This returns null when no RegimeTributarioProd is attached or loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "RegimeTributarioProd").Value;
            }
            // Assigning null removes the relationship. This class does not sync the change back
            // into codigoRegimeTributarioProd.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "RegimeTributarioProd").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RegimeTributarioProd> RegimeTributarioProdReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "RegimeTributarioProd");
            }
            set {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RegimeTributarioProd>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "RegimeTributarioProd", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
