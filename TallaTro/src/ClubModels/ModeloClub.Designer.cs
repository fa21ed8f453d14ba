namespace TallaTro.ClubModels {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Dependentes")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Dependentes : EntityObject {
        public static Dependentes CreateDependentes(int id, int seq) {
            Dependentes dependentes = new Dependentes();
            dependentes.id = id;
            dependentes.seq = seq;
            return dependentes;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
        private global::System.Nullable<int> _idAssociados;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idAssociados {
            get {
                return _idAssociados;
            }
            set {
                ReportPropertyChanging("idAssociados");
                _idAssociados = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAssociados");
            }
        }
        private string _matricula;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string matricula {
            get {
                return _matricula;
            }
            set {
                ReportPropertyChanging("matricula");
                _matricula = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("matricula");
            }
        }
        private int _seq;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int seq {
            get {
                return _seq;
            }
            set {
                ReportPropertyChanging("seq");
                _seq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtFiliacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtFiliacao {
            get {
                return _dtFiliacao;
            }
            set {
                ReportPropertyChanging("dtFiliacao");
                _dtFiliacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtFiliacao");
            }
        }
        private string _nome;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return _nome;
            }
            set {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.Nullable<int> _grau;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> grau {
            get {
                return _grau;
            }
            set {
                ReportPropertyChanging("grau");
                _grau = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("grau");
            }
        }
        private global::System.Nullable<bool> _universitario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> universitario {
            get {
                return _universitario;
            }
            set {
                ReportPropertyChanging("universitario");
                _universitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("universitario");
            }
        }
        private global::System.Nullable<bool> _redmed;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> redmed {
            get {
                return _redmed;
            }
            set {
                ReportPropertyChanging("redmed");
                _redmed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redmed");
            }
        }
        private string _sexo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string sexo {
            get {
                return _sexo;
            }
            set {
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtNasc;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtNasc {
            get {
                return _dtNasc;
            }
            set {
                ReportPropertyChanging("dtNasc");
                _dtNasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtNasc");
            }
        }
        private global::System.Nullable<bool> _cartSocial;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> cartSocial {
            get {
                return _cartSocial;
            }
            set {
                ReportPropertyChanging("cartSocial");
                _cartSocial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartSocial");
            }
        }
        private global::System.Nullable<bool> _cartPiscina;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> cartPiscina {
            get {
                return _cartPiscina;
            }
            set {
                ReportPropertyChanging("cartPiscina");
                _cartPiscina = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartPiscina");
            }
        }
        private global::System.Nullable<int> _opCad;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> opCad {
            get {
                return _opCad;
            }
            set {
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtCadastro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtCadastro {
            get {
                return _dtCadastro;
            }
            set {
                ReportPropertyChanging("dtCadastro");
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
            }
        }
        private string _operador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador {
            get {
                return _operador;
            }
            set {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtValidade;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtValidade {
            get {
                return _dtValidade;
            }
            set {
                ReportPropertyChanging("dtValidade");
                _dtValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtValidade");
            }
        }
        private string _img;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string img {
            get {
                return _img;
            }
            set {
                ReportPropertyChanging("img");
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
            }
        }
        private string _enderecoOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoOrigem {
            get {
                return _enderecoOrigem;
            }
            set {
                ReportPropertyChanging("enderecoOrigem");
                _enderecoOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoOrigem");
            }
        }
        private string _foneOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string foneOrigem {
            get {
                return _foneOrigem;
            }
            set {
                ReportPropertyChanging("foneOrigem");
                _foneOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foneOrigem");
            }
        }
        private string _cidadeOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cidadeOrigem {
            get {
                return _cidadeOrigem;
            }
            set {
                ReportPropertyChanging("cidadeOrigem");
                _cidadeOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cidadeOrigem");
            }
        }
        private string _bairroOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairroOrigem {
            get {
                return _bairroOrigem;
            }
            set {
                ReportPropertyChanging("bairroOrigem");
                _bairroOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroOrigem");
            }
        }
        private string _cepOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cepOrigem {
            get {
                return _cepOrigem;
            }
            set {
                ReportPropertyChanging("cepOrigem");
                _cepOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepOrigem");
            }
        }
        private string _ufOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ufOrigem {
            get {
                return _ufOrigem;
            }
            set {
                ReportPropertyChanging("ufOrigem");
                _ufOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufOrigem");
            }
        }
    }
}

namespace TallaTro.ClubModels {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    [EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="DependentesAfins")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(DependentesAfins.DependentesAfinsMetadata))]
    public class DependentesAfins : EntityObject {
        public static DependentesAfins CreateDependentesAfins(int id, int seq) {
            DependentesAfins dependentesAfins = new DependentesAfins();
            dependentesAfins.id = id;
            dependentesAfins.seq = seq;
            return dependentesAfins;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
        private string _codSocio;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codSocio {
            get {
                return _codSocio;
            }
            set {
                ReportPropertyChanging("codSocio");
                _codSocio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codSocio");
            }
        }
        private int _seq;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int seq {
            get {
                return _seq;
            }
            set {
                ReportPropertyChanging("seq");
                _seq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtFiliacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtFiliacao {
            get {
                return _dtFiliacao;
            }
            set {
                ReportPropertyChanging("dtFiliacao");
                _dtFiliacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtFiliacao");
            }
        }
        private string _nome;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return _nome;
            }
            set {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.Nullable<int> _grau;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> grau {
            get {
                return _grau;
            }
            set {
                ReportPropertyChanging("grau");
                _grau = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("grau");
            }
        }
        private global::System.Nullable<bool> _universitario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> universitario {
            get {
                return _universitario;
            }
            set {
                ReportPropertyChanging("universitario");
                _universitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("universitario");
            }
        }
        private global::System.Nullable<bool> _redmed;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> redmed {
            get {
                return _redmed;
            }
            set {
                ReportPropertyChanging("redmed");
                _redmed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redmed");
            }
        }
        private string _sexo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string sexo {
            get {
                return _sexo;
            }
            set {
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtNasc;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtNasc {
            get {
                return _dtNasc;
            }
            set {
                ReportPropertyChanging("dtNasc");
                _dtNasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtNasc");
            }
        }
        private global::System.Nullable<bool> _cartSocial;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> cartSocial {
            get {
                return _cartSocial;
            }
            set {
                ReportPropertyChanging("cartSocial");
                _cartSocial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartSocial");
            }
        }
        private global::System.Nullable<bool> _cartPiscina;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> cartPiscina {
            get {
                return _cartPiscina;
            }
            set {
                ReportPropertyChanging("cartPiscina");
                _cartPiscina = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartPiscina");
            }
        }
        private string _operador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador {
            get {
                return _operador;
            }
            set {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtCadastro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtCadastro {
            get {
                return _dtCadastro;
            }
            set {
                ReportPropertyChanging("dtCadastro");
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dtValidade;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dtValidade {
            get {
                return _dtValidade;
            }
            set {
                ReportPropertyChanging("dtValidade");
                _dtValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtValidade");
            }
        }
        private string _img;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string img {
            get {
                return _img;
            }
            set {
                ReportPropertyChanging("img");
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
            }
        }
        private string _enderecoOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string enderecoOrigem {
            get {
                return _enderecoOrigem;
            }
            set {
                ReportPropertyChanging("enderecoOrigem");
                _enderecoOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoOrigem");
            }
        }
        private string _foneOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string foneOrigem {
            get {
                return _foneOrigem;
            }
            set {
                ReportPropertyChanging("foneOrigem");
                _foneOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foneOrigem");
            }
        }
        private string _cidadeOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cidadeOrigem {
            get {
                return _cidadeOrigem;
            }
            set {
                ReportPropertyChanging("cidadeOrigem");
                _cidadeOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cidadeOrigem");
            }
        }
        private string _bairroOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairroOrigem {
            get {
                return _bairroOrigem;
            }
            set {
                ReportPropertyChanging("bairroOrigem");
                _bairroOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroOrigem");
            }
        }
        private string _cepOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cepOrigem {
            get {
                return _cepOrigem;
            }
            set {
                ReportPropertyChanging("cepOrigem");
                _cepOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepOrigem");
            }
        }
        private string _ufOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ufOrigem {
            get {
                return _ufOrigem;
            }
            set {
                ReportPropertyChanging("ufOrigem");
                _ufOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufOrigem");
            }
        }
        private global::System.Nullable<int> _opCad;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> opCad {
            get {
                return _opCad;
            }
            set {
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
            }
        }
        internal sealed class DependentesAfinsMetadata {
            private DependentesAfinsMetadata() {
            }
        }
    }
}
