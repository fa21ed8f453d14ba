using System;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace TallaTro.ClubModels {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="DependentesSocioB")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DependentesSocioB : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new DependentesSocioB object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="seq">Initial value of the seq property.</param>
        public static DependentesSocioB CreateDependentesSocioB(int id, int seq) {
            DependentesSocioB dependentesSocioB = new DependentesSocioB();
            dependentesSocioB.id = id;
            dependentesSocioB.seq = seq;
            return dependentesSocioB;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codSocio {
            get {
                return _codSocio;
            }
            set {
                OncodSocioChanging(value);
                ReportPropertyChanging("codSocio");
                _codSocio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codSocio");
                OncodSocioChanged();
            }
        }
        private global::System.String _codSocio;
        partial void OncodSocioChanging(global::System.String value);
        partial void OncodSocioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int seq {
            get {
                return _seq;
            }
            set {
                OnseqChanging(value);
                ReportPropertyChanging("seq");
                _seq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq");
                OnseqChanged();
            }
        }
        private int _seq;
        partial void OnseqChanging(int value);
        partial void OnseqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtFiliacao {
            get {
                return _dtFiliacao;
            }
            set {
                OndtFiliacaoChanging(value);
                ReportPropertyChanging("dtFiliacao");
                _dtFiliacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtFiliacao");
                OndtFiliacaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtFiliacao;
        partial void OndtFiliacaoChanging(Nullable<global::System.DateTime> value);
        partial void OndtFiliacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome {
            get {
                return _nome;
            }
            set {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> grau {
            get {
                return _grau;
            }
            set {
                OngrauChanging(value);
                ReportPropertyChanging("grau");
                _grau = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("grau");
                OngrauChanged();
            }
        }
        private Nullable<int> _grau;
        partial void OngrauChanging(Nullable<int> value);
        partial void OngrauChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> universitario {
            get {
                return _universitario;
            }
            set {
                OnuniversitarioChanging(value);
                ReportPropertyChanging("universitario");
                _universitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("universitario");
                OnuniversitarioChanged();
            }
        }
        private Nullable<bool> _universitario;
        partial void OnuniversitarioChanging(Nullable<bool> value);
        partial void OnuniversitarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> redmed {
            get {
                return _redmed;
            }
            set {
                OnredmedChanging(value);
                ReportPropertyChanging("redmed");
                _redmed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redmed");
                OnredmedChanged();
            }
        }
        private Nullable<bool> _redmed;
        partial void OnredmedChanging(Nullable<bool> value);
        partial void OnredmedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sexo {
            get {
                return _sexo;
            }
            set {
                OnsexoChanging(value);
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
                OnsexoChanged();
            }
        }
        private global::System.String _sexo;
        partial void OnsexoChanging(global::System.String value);
        partial void OnsexoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtNasc {
            get {
                return _dtNasc;
            }
            set {
                OndtNascChanging(value);
                ReportPropertyChanging("dtNasc");
                _dtNasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtNasc");
                OndtNascChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtNasc;
        partial void OndtNascChanging(Nullable<global::System.DateTime> value);
        partial void OndtNascChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> cartSocial {
            get {
                return _cartSocial;
            }
            set {
                OncartSocialChanging(value);
                ReportPropertyChanging("cartSocial");
                _cartSocial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartSocial");
                OncartSocialChanged();
            }
        }
        private Nullable<bool> _cartSocial;
        partial void OncartSocialChanging(Nullable<bool> value);
        partial void OncartSocialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> cartPiscina {
            get {
                return _cartPiscina;
            }
            set {
                OncartPiscinaChanging(value);
                ReportPropertyChanging("cartPiscina");
                _cartPiscina = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartPiscina");
                OncartPiscinaChanged();
            }
        }
        private Nullable<bool> _cartPiscina;
        partial void OncartPiscinaChanging(Nullable<bool> value);
        partial void OncartPiscinaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> opCad {
            get {
                return _opCad;
            }
            set {
                OnopCadChanging(value);
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
                OnopCadChanged();
            }
        }
        private Nullable<int> _opCad;
        partial void OnopCadChanging(Nullable<int> value);
        partial void OnopCadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtCadastro {
            get {
                return _dtCadastro;
            }
            set {
                OndtCadastroChanging(value);
                ReportPropertyChanging("dtCadastro");
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
                OndtCadastroChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtCadastro;
        partial void OndtCadastroChanging(Nullable<global::System.DateTime> value);
        partial void OndtCadastroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador {
            get {
                return _operador;
            }
            set {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtValidade {
            get {
                return _dtValidade;
            }
            set {
                OndtValidadeChanging(value);
                ReportPropertyChanging("dtValidade");
                _dtValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtValidade");
                OndtValidadeChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtValidade;
        partial void OndtValidadeChanging(Nullable<global::System.DateTime> value);
        partial void OndtValidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String img {
            get {
                return _img;
            }
            set {
                OnimgChanging(value);
                ReportPropertyChanging("img");
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
                OnimgChanged();
            }
        }
        private global::System.String _img;
        partial void OnimgChanging(global::System.String value);
        partial void OnimgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String enderecoOrigem {
            get {
                return _enderecoOrigem;
            }
            set {
                OnenderecoOrigemChanging(value);
                ReportPropertyChanging("enderecoOrigem");
                _enderecoOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoOrigem");
                OnenderecoOrigemChanged();
            }
        }
        private global::System.String _enderecoOrigem;
        partial void OnenderecoOrigemChanging(global::System.String value);
        partial void OnenderecoOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String foneOrigem {
            get {
                return _foneOrigem;
            }
            set {
                OnfoneOrigemChanging(value);
                ReportPropertyChanging("foneOrigem");
                _foneOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foneOrigem");
                OnfoneOrigemChanged();
            }
        }
        private global::System.String _foneOrigem;
        partial void OnfoneOrigemChanging(global::System.String value);
        partial void OnfoneOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cidadeOrigem {
            get {
                return _cidadeOrigem;
            }
            set {
                OncidadeOrigemChanging(value);
                ReportPropertyChanging("cidadeOrigem");
                _cidadeOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cidadeOrigem");
                OncidadeOrigemChanged();
            }
        }
        private global::System.String _cidadeOrigem;
        partial void OncidadeOrigemChanging(global::System.String value);
        partial void OncidadeOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bairroOrigem {
            get {
                return _bairroOrigem;
            }
            set {
                OnbairroOrigemChanging(value);
                ReportPropertyChanging("bairroOrigem");
                _bairroOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroOrigem");
                OnbairroOrigemChanged();
            }
        }
        private global::System.String _bairroOrigem;
        partial void OnbairroOrigemChanging(global::System.String value);
        partial void OnbairroOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cepOrigem {
            get {
                return _cepOrigem;
            }
            set {
                OncepOrigemChanging(value);
                ReportPropertyChanging("cepOrigem");
                _cepOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepOrigem");
                OncepOrigemChanged();
            }
        }
        private global::System.String _cepOrigem;
        partial void OncepOrigemChanging(global::System.String value);
        partial void OncepOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ufOrigem {
            get {
                return _ufOrigem;
            }
            set {
                OnufOrigemChanging(value);
                ReportPropertyChanging("ufOrigem");
                _ufOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufOrigem");
                OnufOrigemChanged();
            }
        }
        private global::System.String _ufOrigem;
        partial void OnufOrigemChanging(global::System.String value);
        partial void OnufOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String grau2 {
            get {
                return _grau2;
            }
            set {
                Ongrau2Changing(value);
                ReportPropertyChanging("grau2");
                _grau2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grau2");
                Ongrau2Changed();
            }
        }
        private global::System.String _grau2;
        partial void Ongrau2Changing(global::System.String value);
        partial void Ongrau2Changed();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Duplicatas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Duplicatas.DuplicatasMetadata))]
    public partial class Duplicatas : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Duplicatas object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="dataVencimento">Initial value of the dataVencimento property.</param>
        public static Duplicatas CreateDuplicatas(int id, global::System.DateTime dataVencimento) {
            Duplicatas duplicatas = new Duplicatas();
            duplicatas.id = id;
            duplicatas.dataVencimento = dataVencimento;
            return duplicatas;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataVencimento {
            get {
                return _dataVencimento;
            }
            set {
                OndataVencimentoChanging(value);
                ReportPropertyChanging("dataVencimento");
                _dataVencimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataVencimento");
                OndataVencimentoChanged();
            }
        }
        private global::System.DateTime _dataVencimento;
        partial void OndataVencimentoChanging(global::System.DateTime value);
        partial void OndataVencimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataPagamento {
            get {
                return _dataPagamento;
            }
            set {
                OndataPagamentoChanging(value);
                ReportPropertyChanging("dataPagamento");
                _dataPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPagamento");
                OndataPagamentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataPagamento;
        partial void OndataPagamentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String localPagamento {
            get {
                return _localPagamento;
            }
            set {
                OnlocalPagamentoChanging(value);
                ReportPropertyChanging("localPagamento");
                _localPagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localPagamento");
                OnlocalPagamentoChanged();
            }
        }
        private global::System.String _localPagamento;
        partial void OnlocalPagamentoChanging(global::System.String value);
        partial void OnlocalPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cartaoPagamento {
            get {
                return _cartaoPagamento;
            }
            set {
                OncartaoPagamentoChanging(value);
                ReportPropertyChanging("cartaoPagamento");
                _cartaoPagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartaoPagamento");
                OncartaoPagamentoChanged();
            }
        }
        private global::System.String _cartaoPagamento;
        partial void OncartaoPagamentoChanging(global::System.String value);
        partial void OncartaoPagamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valor {
            get {
                return _valor;
            }
            set {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private Nullable<decimal> _valor;
        partial void OnvalorChanging(Nullable<decimal> value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoPessoa {
            get {
                return _tipoPessoa;
            }
            set {
                OntipoPessoaChanging(value);
                ReportPropertyChanging("tipoPessoa");
                _tipoPessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoPessoa");
                OntipoPessoaChanged();
            }
        }
        private global::System.String _tipoPessoa;
        partial void OntipoPessoaChanging(global::System.String value);
        partial void OntipoPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String matricula {
            get {
                return _matricula;
            }
            set {
                OnmatriculaChanging(value);
                ReportPropertyChanging("matricula");
                _matricula = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("matricula");
                OnmatriculaChanged();
            }
        }
        private global::System.String _matricula;
        partial void OnmatriculaChanging(global::System.String value);
        partial void OnmatriculaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome {
            get {
                return _nome;
            }
            set {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numero {
            get {
                return _numero;
            }
            set {
                OnnumeroChanging(value);
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numero");
                OnnumeroChanged();
            }
        }
        private global::System.String _numero;
        partial void OnnumeroChanging(global::System.String value);
        partial void OnnumeroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String categoria {
            get {
                return _categoria;
            }
            set {
                OncategoriaChanging(value);
                ReportPropertyChanging("categoria");
                _categoria = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("categoria");
                OncategoriaChanged();
            }
        }
        private global::System.String _categoria;
        partial void OncategoriaChanging(global::System.String value);
        partial void OncategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> pago {
            get {
                return _pago;
            }
            set {
                OnpagoChanging(value);
                ReportPropertyChanging("pago");
                _pago = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pago");
                OnpagoChanged();
            }
        }
        private Nullable<bool> _pago;
        partial void OnpagoChanging(Nullable<bool> value);
        partial void OnpagoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario {
            get {
                return _usuario;
            }
            set {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCad {
            get {
                return _dataCad;
            }
            set {
                OndataCadChanging(value);
                ReportPropertyChanging("dataCad");
                _dataCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCad");
                OndataCadChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataCad;
        partial void OndataCadChanging(Nullable<global::System.DateTime> value);
        partial void OndataCadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAlteracao {
            get {
                return _dataAlteracao;
            }
            set {
                OndataAlteracaoChanging(value);
                ReportPropertyChanging("dataAlteracao");
                _dataAlteracao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAlteracao");
                OndataAlteracaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAlteracao;
        partial void OndataAlteracaoChanging(Nullable<global::System.DateTime> value);
        partial void OndataAlteracaoChanged();
        internal sealed class DuplicatasMetadata
        {
            private DuplicatasMetadata()
            {
            }
        }
    
        public Duplicatas()
        {
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="NaoAssociados")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NaoAssociados : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new NaoAssociados object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static NaoAssociados CreateNaoAssociados(int id) {
            NaoAssociados naoAssociados = new NaoAssociados();
            naoAssociados.id = id;
            return naoAssociados;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome {
            get {
                return _nome;
            }
            set {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String matricula {
            get {
                return _matricula;
            }
            set {
                OnmatriculaChanging(value);
                ReportPropertyChanging("matricula");
                _matricula = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("matricula");
                OnmatriculaChanged();
            }
        }
        private global::System.String _matricula;
        partial void OnmatriculaChanging(global::System.String value);
        partial void OnmatriculaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cargo {
            get {
                return _cargo;
            }
            set {
                OncargoChanging(value);
                ReportPropertyChanging("cargo");
                _cargo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cargo");
                OncargoChanged();
            }
        }
        private Nullable<int> _cargo;
        partial void OncargoChanging(Nullable<int> value);
        partial void OncargoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> admissao {
            get {
                return _admissao;
            }
            set {
                OnadmissaoChanging(value);
                ReportPropertyChanging("admissao");
                _admissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("admissao");
                OnadmissaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _admissao;
        partial void OnadmissaoChanging(Nullable<global::System.DateTime> value);
        partial void OnadmissaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtCadastro {
            get {
                return _dtCadastro;
            }
            set {
                OndtCadastroChanging(value);
                ReportPropertyChanging("dtCadastro");
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
                OndtCadastroChanged();
            }
        }
        private Nullable<global::System.DateTime> _dtCadastro;
        partial void OndtCadastroChanging(Nullable<global::System.DateTime> value);
        partial void OndtCadastroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> opCad {
            get {
                return _opCad;
            }
            set {
                OnopCadChanging(value);
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
                OnopCadChanged();
            }
        }
        private Nullable<int> _opCad;
        partial void OnopCadChanging(Nullable<int> value);
        partial void OnopCadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cpf {
            get {
                return _cpf;
            }
            set {
                OncpfChanging(value);
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
                OncpfChanged();
            }
        }
        private global::System.String _cpf;
        partial void OncpfChanging(global::System.String value);
        partial void OncpfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fone {
            get {
                return _fone;
            }
            set {
                OnfoneChanging(value);
                ReportPropertyChanging("fone");
                _fone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone");
                OnfoneChanged();
            }
        }
        private global::System.String _fone;
        partial void OnfoneChanging(global::System.String value);
        partial void OnfoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cep {
            get {
                return _cep;
            }
            set {
                OncepChanging(value);
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
                OncepChanged();
            }
        }
        private global::System.String _cep;
        partial void OncepChanging(global::System.String value);
        partial void OncepChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUF {
            get {
                return _codigoUF;
            }
            set {
                OncodigoUFChanging(value);
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
                OncodigoUFChanged();
            }
        }
        private global::System.String _codigoUF;
        partial void OncodigoUFChanging(global::System.String value);
        partial void OncodigoUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoMunicipio {
            get {
                return _codigoMunicipio;
            }
            set {
                OncodigoMunicipioChanging(value);
                ReportPropertyChanging("codigoMunicipio");
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
                OncodigoMunicipioChanged();
            }
        }
        private global::System.String _codigoMunicipio;
        partial void OncodigoMunicipioChanging(global::System.String value);
        partial void OncodigoMunicipioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bairro {
            get {
                return _bairro;
            }
            set {
                OnbairroChanging(value);
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
                OnbairroChanged();
            }
        }
        private global::System.String _bairro;
        partial void OnbairroChanging(global::System.String value);
        partial void OnbairroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String endereco {
            get {
                return _endereco;
            }
            set {
                OnenderecoChanging(value);
                ReportPropertyChanging("endereco");
                _endereco = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endereco");
                OnenderecoChanged();
            }
        }
        private global::System.String _endereco;
        partial void OnenderecoChanging(global::System.String value);
        partial void OnenderecoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cepTrab {
            get {
                return _cepTrab;
            }
            set {
                OncepTrabChanging(value);
                ReportPropertyChanging("cepTrab");
                _cepTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepTrab");
                OncepTrabChanged();
            }
        }
        private global::System.String _cepTrab;
        partial void OncepTrabChanging(global::System.String value);
        partial void OncepTrabChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador {
            get {
                return _operador;
            }
            set {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUFExp {
            get {
                return _codigoUFExp;
            }
            set {
                OncodigoUFExpChanging(value);
                ReportPropertyChanging("codigoUFExp");
                _codigoUFExp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFExp");
                OncodigoUFExpChanged();
            }
        }
        private global::System.String _codigoUFExp;
        partial void OncodigoUFExpChanging(global::System.String value);
        partial void OncodigoUFExpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> resideApto {
            get {
                return _resideApto;
            }
            set {
                OnresideAptoChanging(value);
                ReportPropertyChanging("resideApto");
                _resideApto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("resideApto");
                OnresideAptoChanged();
            }
        }
        private Nullable<bool> _resideApto;
        partial void OnresideAptoChanging(Nullable<bool> value);
        partial void OnresideAptoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String img {
            get {
                return _img;
            }
            set {
                OnimgChanging(value);
                ReportPropertyChanging("img");
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
                OnimgChanged();
            }
        }
        private global::System.String _img;
        partial void OnimgChanging(global::System.String value);
        partial void OnimgChanged();
    }
    
    #endregion
    
    
}
