using System;
using System.Data.Objects.DataClasses;

namespace TallaTro.ClubModels {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Associados")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Associados.AssociadosMetadata))]
    public class Associados : global::System.Data.Objects.DataClasses.EntityObject
    {
        internal sealed class AssociadosMetadata {
            private AssociadosMetadata() {}
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new Associados object.
        /// </summary>
        /// <param name="matricula">Initial value of the matricula property.</param>
        public static Associados CreateAssociados(global::System.String matricula)
        {
            Associados associados = new Associados();
            associados.matricula = matricula;
            return associados;
        }

        #endregion
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                if (_matricula != value)
                {
                    ReportPropertyChanging("matricula");
                    _matricula = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("matricula");
                }
            }
        }
        private global::System.String _matricula;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtFiliacao
        {
            get
            {
                return _dtFiliacao;
            }
            set
            {
                ReportPropertyChanging("dtFiliacao");
                _dtFiliacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtFiliacao");
            }
        }
        private Nullable<global::System.DateTime> _dtFiliacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                ReportPropertyChanging("endereco");
                _endereco = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endereco");
            }
        }
        private global::System.String _endereco;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private global::System.String _codigoMunicipio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
            }
        }
        private global::System.String _bairro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cep
        {
            get
            {
                return _cep;
            }
            set
            {
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
            }
        }
        private global::System.String _cep;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String fone1
        {
            get
            {
                return _fone1;
            }
            set
            {
                ReportPropertyChanging("fone1");
                _fone1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone1");
            }
        }
        private global::System.String _fone1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String fone2
        {
            get
            {
                return _fone2;
            }
            set
            {
                ReportPropertyChanging("fone2");
                _fone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone2");
            }
        }
        private global::System.String _fone2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String estCivil
        {
            get
            {
                return _estCivil;
            }
            set
            {
                ReportPropertyChanging("estCivil");
                _estCivil = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("estCivil");
            }
        }
        private global::System.String _estCivil;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
            }
        }
        private global::System.String _sexo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String naturalidade
        {
            get
            {
                return _naturalidade;
            }
            set
            {
                ReportPropertyChanging("naturalidade");
                _naturalidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("naturalidade");
            }
        }
        private global::System.String _naturalidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String naturalidadeCodigoUF
        {
            get
            {
                return _naturalidadeCodigoUF;
            }
            set
            {
                ReportPropertyChanging("naturalidadeCodigoUF");
                _naturalidadeCodigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("naturalidadeCodigoUF");
            }
        }
        private global::System.String _naturalidadeCodigoUF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtNasc
        {
            get
            {
                return _dtNasc;
            }
            set
            {
                ReportPropertyChanging("dtNasc");
                _dtNasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtNasc");
            }
        }
        private Nullable<global::System.DateTime> _dtNasc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String orgao
        {
            get
            {
                return _orgao;
            }
            set
            {
                ReportPropertyChanging("orgao");
                _orgao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("orgao");
            }
        }
        private global::System.String _orgao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> categoria
        {
            get
            {
                return _categoria;
            }
            set
            {
                ReportPropertyChanging("categoria");
                _categoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("categoria");
            }
        }
        private Nullable<global::System.Int32> _categoria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String localTrabalho
        {
            get
            {
                return _localTrabalho;
            }
            set
            {
                ReportPropertyChanging("localTrabalho");
                _localTrabalho = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localTrabalho");
            }
        }
        private global::System.String _localTrabalho;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ramal
        {
            get
            {
                return _ramal;
            }
            set
            {
                ReportPropertyChanging("ramal");
                _ramal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ramal");
            }
        }
        private global::System.String _ramal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> admissao
        {
            get
            {
                return _admissao;
            }
            set
            {
                ReportPropertyChanging("admissao");
                _admissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("admissao");
            }
        }
        private Nullable<global::System.DateTime> _admissao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String endTrab
        {
            get
            {
                return _endTrab;
            }
            set
            {
                ReportPropertyChanging("endTrab");
                _endTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endTrab");
            }
        }
        private global::System.String _endTrab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bairroTrab
        {
            get
            {
                return _bairroTrab;
            }
            set
            {
                ReportPropertyChanging("bairroTrab");
                _bairroTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroTrab");
            }
        }
        private global::System.String _bairroTrab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoMunicipioTrab
        {
            get
            {
                return _codigoMunicipioTrab;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipioTrab");
                _codigoMunicipioTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioTrab");
            }
        }
        private global::System.String _codigoMunicipioTrab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUFTrab
        {
            get
            {
                return _codigoUFTrab;
            }
            set
            {
                ReportPropertyChanging("codigoUFTrab");
                _codigoUFTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFTrab");
            }
        }
        private global::System.String _codigoUFTrab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String funcTrab
        {
            get
            {
                return _funcTrab;
            }
            set
            {
                ReportPropertyChanging("funcTrab");
                _funcTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("funcTrab");
            }
        }
        private global::System.String _funcTrab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> situacao
        {
            get
            {
                return _situacao;
            }
            set
            {
                ReportPropertyChanging("situacao");
                _situacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("situacao");
            }
        }
        private Nullable<global::System.Int32> _situacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtSituacao
        {
            get
            {
                return _dtSituacao;
            }
            set
            {
                ReportPropertyChanging("dtSituacao");
                _dtSituacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtSituacao");
            }
        }
        private Nullable<global::System.DateTime> _dtSituacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String identidade
        {
            get
            {
                return _identidade;
            }
            set
            {
                ReportPropertyChanging("identidade");
                _identidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("identidade");
            }
        }
        private global::System.String _identidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> cartSocial
        {
            get
            {
                return _cartSocial;
            }
            set
            {
                ReportPropertyChanging("cartSocial");
                _cartSocial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartSocial");
            }
        }
        private Nullable<global::System.Boolean> _cartSocial;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> cartPiscina
        {
            get
            {
                return _cartPiscina;
            }
            set
            {
                ReportPropertyChanging("cartPiscina");
                _cartPiscina = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartPiscina");
            }
        }
        private Nullable<global::System.Boolean> _cartPiscina;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String outrasInf
        {
            get
            {
                return _outrasInf;
            }
            set
            {
                ReportPropertyChanging("outrasInf");
                _outrasInf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("outrasInf");
            }
        }
        private global::System.String _outrasInf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String celular1
        {
            get
            {
                return _celular1;
            }
            set
            {
                ReportPropertyChanging("celular1");
                _celular1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular1");
            }
        }
        private global::System.String _celular1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String celular2
        {
            get
            {
                return _celular2;
            }
            set
            {
                ReportPropertyChanging("celular2");
                _celular2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular2");
            }
        }
        private global::System.String _celular2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> convCelular
        {
            get
            {
                return _convCelular;
            }
            set
            {
                ReportPropertyChanging("convCelular");
                _convCelular = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("convCelular");
            }
        }
        private Nullable<global::System.Boolean> _convCelular;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> indDep
        {
            get
            {
                return _indDep;
            }
            set
            {
                ReportPropertyChanging("indDep");
                _indDep = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indDep");
            }
        }
        private Nullable<global::System.Boolean> _indDep;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> opCad
        {
            get
            {
                return _opCad;
            }
            set
            {
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
            }
        }
        private Nullable<global::System.Int32> _opCad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtCadastro
        {
            get
            {
                return _dtCadastro;
            }
            set
            {
                ReportPropertyChanging("dtCadastro");
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
            }
        }
        private Nullable<global::System.DateTime> _dtCadastro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> orgPag
        {
            get
            {
                return _orgPag;
            }
            set
            {
                ReportPropertyChanging("orgPag");
                _orgPag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orgPag");
            }
        }
        private Nullable<global::System.Int32> _orgPag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> residApto
        {
            get
            {
                return _residApto;
            }
            set
            {
                ReportPropertyChanging("residApto");
                _residApto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("residApto");
            }
        }
        private Nullable<global::System.Boolean> _residApto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> redmed
        {
            get
            {
                return _redmed;
            }
            set
            {
                ReportPropertyChanging("redmed");
                _redmed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redmed");
            }
        }
        private Nullable<global::System.Boolean> _redmed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUFExpRg
        {
            get
            {
                return _codigoUFExpRg;
            }
            set
            {
                ReportPropertyChanging("codigoUFExpRg");
                _codigoUFExpRg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFExpRg");
            }
        }
        private global::System.String _codigoUFExpRg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String orgExpRg
        {
            get
            {
                return _orgExpRg;
            }
            set
            {
                ReportPropertyChanging("orgExpRg");
                _orgExpRg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("orgExpRg");
            }
        }
        private global::System.String _orgExpRg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> funcao
        {
            get
            {
                return _funcao;
            }
            set
            {
                ReportPropertyChanging("funcao");
                _funcao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("funcao");
            }
        }
        private Nullable<global::System.Int32> _funcao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cepTrab
        {
            get
            {
                return _cepTrab;
            }
            set
            {
                ReportPropertyChanging("cepTrab");
                _cepTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepTrab");
            }
        }
        private global::System.String _cepTrab;
    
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
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUFExp
        {
            get
            {
                return _codigoUFExp;
            }
            set
            {
                ReportPropertyChanging("codigoUFExp");
                _codigoUFExp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFExp");
            }
        }
        private global::System.String _codigoUFExp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> resideApto
        {
            get
            {
                return _resideApto;
            }
            set
            {
                ReportPropertyChanging("resideApto");
                _resideApto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("resideApto");
            }
        }
        private Nullable<global::System.Boolean> _resideApto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String img
        {
            get
            {
                return _img;
            }
            set
            {
                ReportPropertyChanging("img");
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
            }
        }
        private global::System.String _img;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cartaoRecorrente
        {
            get
            {
                return _cartaoRecorrente;
            }
            set
            {
                ReportPropertyChanging("cartaoRecorrente");
                _cartaoRecorrente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartaoRecorrente");
            }
        }
        private global::System.String _cartaoRecorrente;

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Cargo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Cargo.CargoMetadata))]
    public class Cargo : global::System.Data.Objects.DataClasses.EntityObject
    {
        internal sealed class CargoMetadata {
            private CargoMetadata() {}
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new Cargo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cargo CreateCargo(global::System.Int32 id)
        {
            Cargo cargo = new Cargo();
            cargo.id = id;
            return cargo;
        }

        #endregion
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Config")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Config : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Config object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Config CreateConfig(global::System.Int32 id)
        {
            Config config = new Config();
            config.id = id;
            return config;
        }

        #endregion
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathFotosAssociados
        {
            get
            {
                return _pathFotosAssociados;
            }
            set
            {
                ReportPropertyChanging("pathFotosAssociados");
                _pathFotosAssociados = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFotosAssociados");
            }
        }
        private global::System.String _pathFotosAssociados;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathFotosAfins
        {
            get
            {
                return _pathFotosAfins;
            }
            set
            {
                ReportPropertyChanging("pathFotosAfins");
                _pathFotosAfins = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFotosAfins");
            }
        }
        private global::System.String _pathFotosAfins;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathFotosSocioB
        {
            get
            {
                return _pathFotosSocioB;
            }
            set
            {
                ReportPropertyChanging("pathFotosSocioB");
                _pathFotosSocioB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFotosSocioB");
            }
        }
        private global::System.String _pathFotosSocioB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathFotosDepend
        {
            get
            {
                return _pathFotosDepend;
            }
            set
            {
                ReportPropertyChanging("pathFotosDepend");
                _pathFotosDepend = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFotosDepend");
            }
        }
        private global::System.String _pathFotosDepend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathModelCartao
        {
            get
            {
                return _pathModelCartao;
            }
            set
            {
                ReportPropertyChanging("pathModelCartao");
                _pathModelCartao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathModelCartao");
            }
        }
        private global::System.String _pathModelCartao;

        #endregion
    }

    #endregion
    
}
