namespace SiAcadDal.AcadModels
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_HIS_TEMP")]
    public class TB_HIS_TEMP : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_HIS_TEMP object.
        /// </summary>
        public static global::SiAcadDal.AcadModels.TB_HIS_TEMP CreateTB_HIS_TEMP(int cODIGO_USUARIO)
        {
            global::SiAcadDal.AcadModels.TB_HIS_TEMP tB_HIS_TEMP = new global::SiAcadDal.AcadModels.TB_HIS_TEMP();
            tB_HIS_TEMP.CODIGO_USUARIO = cODIGO_USUARIO;
            return tB_HIS_TEMP;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CODIGO_USUARIO
        {
            get
            {
                return _CODIGO_USUARIO;
            }
            set
            {
                if (_CODIGO_USUARIO != value)
                {
                    this.ReportPropertyChanging("CODIGO_USUARIO");
                    _CODIGO_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CODIGO_USUARIO");
                }
            }
        }
        private int _CODIGO_USUARIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> CODIGO_SERIE
        {
            get
            {
                return _CODIGO_SERIE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_SERIE");
                _CODIGO_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CODIGO_SERIE");
            }
        }
        private global::System.Nullable<short> _CODIGO_SERIE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TURMA
        {
            get
            {
                return _TURMA;
            }
            set
            {
                this.ReportPropertyChanging("TURMA");
                _TURMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TURMA");
            }
        }
        private string _TURMA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> CODIGO_DISCIPLINA
        {
            get
            {
                return _CODIGO_DISCIPLINA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_DISCIPLINA");
                _CODIGO_DISCIPLINA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CODIGO_DISCIPLINA");
            }
        }
        private global::System.Nullable<short> _CODIGO_DISCIPLINA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                this.ReportPropertyChanging("UNIDADE");
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UNIDADE");
            }
        }
        private string _UNIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MATRICULA
        {
            get
            {
                return _MATRICULA;
            }
            set
            {
                this.ReportPropertyChanging("MATRICULA");
                _MATRICULA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MATRICULA");
            }
        }
        private global::System.Nullable<int> _MATRICULA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                this.ReportPropertyChanging("NOME");
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME");
            }
        }
        private string _NOME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                this.ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MENSAGEM");
            }
        }
        private string _MENSAGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> NUM_FALTAS
        {
            get
            {
                return _NUM_FALTAS;
            }
            set
            {
                this.ReportPropertyChanging("NUM_FALTAS");
                _NUM_FALTAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUM_FALTAS");
            }
        }
        private global::System.Nullable<short> _NUM_FALTAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CURSO
        {
            get
            {
                return _CURSO;
            }
            set
            {
                this.ReportPropertyChanging("CURSO");
                _CURSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CURSO");
            }
        }
        private string _CURSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> FL_EXIBIR_FOTO
        {
            get
            {
                return _FL_EXIBIR_FOTO;
            }
            set
            {
                this.ReportPropertyChanging("FL_EXIBIR_FOTO");
                _FL_EXIBIR_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FL_EXIBIR_FOTO");
            }
        }
        private global::System.Nullable<short> _FL_EXIBIR_FOTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NOME_SERIE
        {
            get
            {
                return _NOME_SERIE;
            }
            set
            {
                this.ReportPropertyChanging("NOME_SERIE");
                _NOME_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_SERIE");
            }
        }
        private string _NOME_SERIE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_REFERENCIA
        {
            get
            {
                return _DATA_REFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_REFERENCIA");
                _DATA_REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_REFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_REFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TITULO_RELAT
        {
            get
            {
                return _TITULO_RELAT;
            }
            set
            {
                this.ReportPropertyChanging("TITULO_RELAT");
                _TITULO_RELAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TITULO_RELAT");
            }
        }
        private string _TITULO_RELAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NOME_CONTRATADO
        {
            get
            {
                return _NOME_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_CONTRATADO");
                _NOME_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_CONTRATADO");
            }
        }
        private string _NOME_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ENDERECO_CONTRATADO
        {
            get
            {
                return _ENDERECO_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("ENDERECO_CONTRATADO");
                _ENDERECO_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ENDERECO_CONTRATADO");
            }
        }
        private string _ENDERECO_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BAIRRO_CONTRATADO
        {
            get
            {
                return _BAIRRO_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("BAIRRO_CONTRATADO");
                _BAIRRO_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BAIRRO_CONTRATADO");
            }
        }
        private string _BAIRRO_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CIDADE_CONTRATADO
        {
            get
            {
                return _CIDADE_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE_CONTRATADO");
                _CIDADE_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE_CONTRATADO");
            }
        }
        private string _CIDADE_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UF_CONTATRADO
        {
            get
            {
                return _UF_CONTATRADO;
            }
            set
            {
                this.ReportPropertyChanging("UF_CONTATRADO");
                _UF_CONTATRADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF_CONTATRADO");
            }
        }
        private string _UF_CONTATRADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CEP_CONTRATADO
        {
            get
            {
                return _CEP_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("CEP_CONTRATADO");
                _CEP_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CEP_CONTRATADO");
            }
        }
        private string _CEP_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CNPJ_CONTRATADO
        {
            get
            {
                return _CNPJ_CONTRATADO;
            }
            set
            {
                this.ReportPropertyChanging("CNPJ_CONTRATADO");
                _CNPJ_CONTRATADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CNPJ_CONTRATADO");
            }
        }
        private string _CNPJ_CONTRATADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OPCAO_ESPANHOL
        {
            get
            {
                return _OPCAO_ESPANHOL;
            }
            set
            {
                this.ReportPropertyChanging("OPCAO_ESPANHOL");
                _OPCAO_ESPANHOL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OPCAO_ESPANHOL");
            }
        }
        private string _OPCAO_ESPANHOL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_REAL
        {
            get
            {
                return _VALOR_REAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_REAL");
                _VALOR_REAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_REAL");
            }
        }
        private global::System.Nullable<decimal> _VALOR_REAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_MENSALIDADE
        {
            get
            {
                return _VALOR_MENSALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_MENSALIDADE");
                _VALOR_MENSALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_MENSALIDADE");
            }
        }
        private global::System.Nullable<decimal> _VALOR_MENSALIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR_MENSALIDADE_EXTENSO
        {
            get
            {
                return _VALOR_MENSALIDADE_EXTENSO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_MENSALIDADE_EXTENSO");
                _VALOR_MENSALIDADE_EXTENSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VALOR_MENSALIDADE_EXTENSO");
            }
        }
        private string _VALOR_MENSALIDADE_EXTENSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                this.ReportPropertyChanging("EMPRESA");
                _EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        private string _EMPRESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ANO_REFERENCIA
        {
            get
            {
                return _ANO_REFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("ANO_REFERENCIA");
                _ANO_REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ANO_REFERENCIA");
            }
        }
        private global::System.Nullable<short> _ANO_REFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR_REAL_EXTENSO
        {
            get
            {
                return _VALOR_REAL_EXTENSO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_REAL_EXTENSO");
                _VALOR_REAL_EXTENSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VALOR_REAL_EXTENSO");
            }
        }
        private string _VALOR_REAL_EXTENSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CIDADE_DATA_EXTENSO
        {
            get
            {
                return _CIDADE_DATA_EXTENSO;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE_DATA_EXTENSO");
                _CIDADE_DATA_EXTENSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE_DATA_EXTENSO");
            }
        }
        private string _CIDADE_DATA_EXTENSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GENERO
        {
            get
            {
                return _GENERO;
            }
            set
            {
                this.ReportPropertyChanging("GENERO");
                _GENERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GENERO");
            }
        }
        private string _GENERO;

        #endregion

    }

    #endregion

    
}
