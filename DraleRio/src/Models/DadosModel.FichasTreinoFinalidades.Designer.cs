namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc information is available for type FichasTreino
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FichasTreino")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FichasTreino : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadoc information is available for property idFichasTreino
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idFichasTreino
        {
            get
            {
                return _idFichasTreino;
            }
            set
            {
                if (_idFichasTreino != value)
                {
                    OnidFichasTreinoChanging(value);
                    ReportPropertyChanging("idFichasTreino");
                    _idFichasTreino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFichasTreino");
                    OnidFichasTreinoChanged();
                }
            }
        }
        private int _idFichasTreino;
        partial void OnidFichasTreinoChanging(int value);
        partial void OnidFichasTreinoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property descricao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property objetivoAluno
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string objetivoAluno
        {
            get
            {
                return _objetivoAluno;
            }
            set
            {
                OnobjetivoAlunoChanging(value);
                ReportPropertyChanging("objetivoAluno");
                _objetivoAluno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("objetivoAluno");
                OnobjetivoAlunoChanged();
            }
        }
        private string _objetivoAluno;
        partial void OnobjetivoAlunoChanging(string value);
        partial void OnobjetivoAlunoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property obsImpressaFicha
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obsImpressaFicha
        {
            get
            {
                return _obsImpressaFicha;
            }
            set
            {
                OnobsImpressaFichaChanging(value);
                ReportPropertyChanging("obsImpressaFicha");
                _obsImpressaFicha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsImpressaFicha");
                OnobsImpressaFichaChanged();
            }
        }
        private string _obsImpressaFicha;
        partial void OnobsImpressaFichaChanging(string value);
        partial void OnobsImpressaFichaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property mensagemImpressaFicha
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mensagemImpressaFicha
        {
            get
            {
                return _mensagemImpressaFicha;
            }
            set
            {
                OnmensagemImpressaFichaChanging(value);
                ReportPropertyChanging("mensagemImpressaFicha");
                _mensagemImpressaFicha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mensagemImpressaFicha");
                OnmensagemImpressaFichaChanged();
            }
        }
        private string _mensagemImpressaFicha;
        partial void OnmensagemImpressaFichaChanging(string value);
        partial void OnmensagemImpressaFichaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property validada
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool validada
        {
            get
            {
                return _validada;
            }
            set
            {
                OnvalidadaChanging(value);
                ReportPropertyChanging("validada");
                _validada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validada");
                OnvalidadaChanged();
            }
        }
        private bool _validada;
        partial void OnvalidadaChanging(bool value);
        partial void OnvalidadaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property bloquearImpressao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool bloquearImpressao
        {
            get
            {
                return _bloquearImpressao;
            }
            set
            {
                OnbloquearImpressaoChanging(value);
                ReportPropertyChanging("bloquearImpressao");
                _bloquearImpressao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloquearImpressao");
                OnbloquearImpressaoChanged();
            }
        }
        private bool _bloquearImpressao;
        partial void OnbloquearImpressaoChanging(bool value);
        partial void OnbloquearImpressaoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property dataValidadeFicha
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataValidadeFicha
        {
            get
            {
                return _dataValidadeFicha;
            }
            set
            {
                OndataValidadeFichaChanging(value);
                ReportPropertyChanging("dataValidadeFicha");
                _dataValidadeFicha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataValidadeFicha");
                OndataValidadeFichaChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataValidadeFicha;
        partial void OndataValidadeFichaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataValidadeFichaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property frequenciaSemanal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int frequenciaSemanal
        {
            get
            {
                return _frequenciaSemanal;
            }
            set
            {
                OnfrequenciaSemanalChanging(value);
                ReportPropertyChanging("frequenciaSemanal");
                _frequenciaSemanal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("frequenciaSemanal");
                OnfrequenciaSemanalChanged();
            }
        }
        private int _frequenciaSemanal;
        partial void OnfrequenciaSemanalChanging(int value);
        partial void OnfrequenciaSemanalChanged();
    
        /// <summary>
        /// No Metadoc information is available for property dataInicioFicha
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataInicioFicha
        {
            get
            {
                return _dataInicioFicha;
            }
            set
            {
                OndataInicioFichaChanging(value);
                ReportPropertyChanging("dataInicioFicha");
                _dataInicioFicha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicioFicha");
                OndataInicioFichaChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataInicioFicha;
        partial void OndataInicioFichaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataInicioFichaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property ativo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                _ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        private bool _ativo;
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property dataCriacao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataCriacao
        {
            get
            {
                return _dataCriacao;
            }
            set
            {
                OndataCriacaoChanging(value);
                ReportPropertyChanging("dataCriacao");
                _dataCriacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCriacao");
                OndataCriacaoChanged();
            }
        }
        private global::System.DateTime _dataCriacao;
        partial void OndataCriacaoChanging(global::System.DateTime value);
        partial void OndataCriacaoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property idPessoa
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private global::System.Nullable<int> _idPessoa;
        partial void OnidPessoaChanging(global::System.Nullable<int> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property obsGeral
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obsGeral
        {
            get
            {
                return _obsGeral;
            }
            set
            {
                OnobsGeralChanging(value);
                ReportPropertyChanging("obsGeral");
                _obsGeral = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsGeral");
                OnobsGeralChanged();
            }
        }
        private string _obsGeral;
        partial void OnobsGeralChanging(string value);
        partial void OnobsGeralChanged();
    
        /// <summary>
        /// No Metadoc information is available for property obsReavaliacao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obsReavaliacao
        {
            get
            {
                return _obsReavaliacao;
            }
            set
            {
                OnobsReavaliacaoChanging(value);
                ReportPropertyChanging("obsReavaliacao");
                _obsReavaliacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsReavaliacao");
                OnobsReavaliacaoChanged();
            }
        }
        private string _obsReavaliacao;
        partial void OnobsReavaliacaoChanging(string value);
        partial void OnobsReavaliacaoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property idCordenador
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idCordenador
        {
            get
            {
                return _idCordenador;
            }
            set
            {
                OnidCordenadorChanging(value);
                ReportPropertyChanging("idCordenador");
                _idCordenador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCordenador");
                OnidCordenadorChanged();
            }
        }
        private global::System.Nullable<int> _idCordenador;
        partial void OnidCordenadorChanging(global::System.Nullable<int> value);
        partial void OnidCordenadorChanged();
    
        /// <summary>
        /// No Metadoc information is available for property idProfessor
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idProfessor
        {
            get
            {
                return _idProfessor;
            }
            set
            {
                OnidProfessorChanging(value);
                ReportPropertyChanging("idProfessor");
                _idProfessor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProfessor");
                OnidProfessorChanged();
            }
        }
        private global::System.Nullable<int> _idProfessor;
        partial void OnidProfessorChanging(global::System.Nullable<int> value);
        partial void OnidProfessorChanged();
    
        /// <summary>
        /// No Metadoc information is available for property usuario
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private string _usuario;
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadoc information is available for property peso
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> peso
        {
            get
            {
                return _peso;
            }
            set
            {
                OnpesoChanging(value);
                ReportPropertyChanging("peso");
                _peso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("peso");
                OnpesoChanged();
            }
        }
        private global::System.Nullable<decimal> _peso;
        partial void OnpesoChanging(global::System.Nullable<decimal> value);
        partial void OnpesoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property altura
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> altura
        {
            get
            {
                return _altura;
            }
            set
            {
                OnalturaChanging(value);
                ReportPropertyChanging("altura");
                _altura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("altura");
                OnalturaChanged();
            }
        }
        private global::System.Nullable<int> _altura;
        partial void OnalturaChanging(global::System.Nullable<int> value);
        partial void OnalturaChanged();
    
        /// <summary>
        /// No Metadoc information is available for property porDataVencimento
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> porDataVencimento
        {
            get
            {
                return _porDataVencimento;
            }
            set
            {
                OnporDataVencimentoChanging(value);
                ReportPropertyChanging("porDataVencimento");
                _porDataVencimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porDataVencimento");
                OnporDataVencimentoChanged();
            }
        }
        private global::System.Nullable<bool> _porDataVencimento;
        partial void OnporDataVencimentoChanging(global::System.Nullable<bool> value);
        partial void OnporDataVencimentoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property porNumeroSessoes
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool porNumeroSessoes
        {
            get
            {
                return _porNumeroSessoes;
            }
            set
            {
                OnporNumeroSessoesChanging(value);
                ReportPropertyChanging("porNumeroSessoes");
                _porNumeroSessoes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porNumeroSessoes");
                OnporNumeroSessoesChanged();
            }
        }
        private bool _porNumeroSessoes;
        partial void OnporNumeroSessoesChanging(bool value);
        partial void OnporNumeroSessoesChanged();
    
        /// <summary>
        /// No Metadoc information is available for property numeroSessoes
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int numeroSessoes
        {
            get
            {
                return _numeroSessoes;
            }
            set
            {
                OnnumeroSessoesChanging(value);
                ReportPropertyChanging("numeroSessoes");
                _numeroSessoes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroSessoes");
                OnnumeroSessoesChanged();
            }
        }
        private int _numeroSessoes;
        partial void OnnumeroSessoesChanging(int value);
        partial void OnnumeroSessoesChanged();
    
        /// <summary>
        /// No Metadoc information is available for property dataAlteracao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataAlteracao
        {
            get
            {
                return _dataAlteracao;
            }
            set
            {
                OndataAlteracaoChanging(value);
                ReportPropertyChanging("dataAlteracao");
                _dataAlteracao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAlteracao");
                OndataAlteracaoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAlteracao;
        partial void OndataAlteracaoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataAlteracaoChanged();
    
        /// <summary>
        /// No Metadoc information is available for property sessaoAtual
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int sessaoAtual
        {
            get
            {
                return _sessaoAtual;
            }
            set
            {
                OnsessaoAtualChanging(value);
                ReportPropertyChanging("sessaoAtual");
                _sessaoAtual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sessaoAtual");
                OnsessaoAtualChanged();
            }
        }
        private int _sessaoAtual;
        partial void OnsessaoAtualChanging(int value);
        partial void OnsessaoAtualChanged();

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new FichasTreino object.
        /// </summary>
        /// <param name="idFichasTreino">Initial value of the idFichasTreino property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="validada">Initial value of the validada property.</param>
        /// <param name="bloquearImpressao">Initial value of the bloquearImpressao property.</param>
        /// <param name="frequenciaSemanal">Initial value of the frequenciaSemanal property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        /// <param name="dataCriacao">Initial value of the dataCriacao property.</param>
        /// <param name="porNumeroSessoes">Initial value of the porNumeroSessoes property.</param>
        /// <param name="numeroSessoes">Initial value of the numeroSessoes property.</param>
        /// <param name="sessaoAtual">Initial value of the sessaoAtual property.</param>
        public static FichasTreino CreateFichasTreino(int idFichasTreino, string descricao, bool validada, bool bloquearImpressao, int frequenciaSemanal, bool ativo, global::System.DateTime dataCriacao, bool porNumeroSessoes, int numeroSessoes, int sessaoAtual)
        {
            FichasTreino fichasTreino = new FichasTreino();
            fichasTreino.idFichasTreino = idFichasTreino;
            fichasTreino.descricao = descricao;
            fichasTreino.validada = validada;
            fichasTreino.bloquearImpressao = bloquearImpressao;
            fichasTreino.frequenciaSemanal = frequenciaSemanal;
            fichasTreino.ativo = ativo;
            fichasTreino.dataCriacao = dataCriacao;
            fichasTreino.porNumeroSessoes = porNumeroSessoes;
            fichasTreino.numeroSessoes = numeroSessoes;
            fichasTreino.sessaoAtual = sessaoAtual;
            return fichasTreino;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa1.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa1", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa2.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_FichasTreino_Pessoa2", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property FrequenciaFichaTreino.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FrequenciaFichaTreino_FichasTreino", "FrequenciaFichaTreino")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FrequenciaFichaTreino> FrequenciaFichaTreino
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FrequenciaFichaTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FrequenciaFichaTreino");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FrequenciaFichaTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FrequenciaFichaTreino", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property ItensFichasTreino.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensFichasTreino_FichasTreino", "ItensFichasTreino")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensFichasTreino> ItensFichasTreino
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensFichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "ItensFichasTreino");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensFichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "ItensFichasTreino", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property Pessoa3.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_FichasTreino", "Pessoa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Pessoa> Pessoa3
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_FichasTreino", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_FichasTreino", "Pessoa", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc information is available for type FinalidadeNotaNFE
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FinalidadeNotaNFE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinalidadeNotaNFE.FinalidadeNotaNFEMetadata))]
    public partial class FinalidadeNotaNFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metadata
    
        internal sealed class FinalidadeNotaNFEMetadata
        {
			private FinalidadeNotaNFEMetadata()
			{
			}

			public int idFinalidadeNotaNFE { get; set;}
			public string descricao { get; set;}
			public global::System.Data.Objects.DataClasses.EntityCollection<NFE> NFE { get; set;}
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadoc information is available for property idFinalidadeNotaNFE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idFinalidadeNotaNFE
        {
            get
            {
                return _idFinalidadeNotaNFE;
            }
            set
            {
                if (_idFinalidadeNotaNFE != value)
                {
                    OnidFinalidadeNotaNFEChanging(value);
                    ReportPropertyChanging("idFinalidadeNotaNFE");
                    _idFinalidadeNotaNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFinalidadeNotaNFE");
                    OnidFinalidadeNotaNFEChanged();
                }
            }
        }
        private int _idFinalidadeNotaNFE;
        partial void OnidFinalidadeNotaNFEChanging(int value);
        partial void OnidFinalidadeNotaNFEChanged();
    
        /// <summary>
        /// No Metadoc information is available for property descricao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new FinalidadeNotaNFE object.
        /// </summary>
        /// <param name="idFinalidadeNotaNFE">Initial value of the idFinalidadeNotaNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static FinalidadeNotaNFE CreateFinalidadeNotaNFE(int idFinalidadeNotaNFE, string descricao)
        {
            FinalidadeNotaNFE finalidadeNotaNFE = new FinalidadeNotaNFE();
            finalidadeNotaNFE.idFinalidadeNotaNFE = idFinalidadeNotaNFE;
            finalidadeNotaNFE.descricao = descricao;
            return finalidadeNotaNFE;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc information is available for the navigation property NFE.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_FinalidadeNotaNFE", "NFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFE> NFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_FinalidadeNotaNFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property ParametrosGerais.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_FinalidadeNotaNFE", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_FinalidadeNotaNFE", "ParametrosGerais", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc information is available for type FinalidadeProdutos
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FinalidadeProdutos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FinalidadeProdutos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadoc information is available for property idFinalidadeProdutos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idFinalidadeProdutos
        {
            get
            {
                return _idFinalidadeProdutos;
            }
            set
            {
                if (_idFinalidadeProdutos != value)
                {
                    OnidFinalidadeProdutosChanging(value);
                    ReportPropertyChanging("idFinalidadeProdutos");
                    _idFinalidadeProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFinalidadeProdutos");
                    OnidFinalidadeProdutosChanged();
                }
            }
        }
        private int _idFinalidadeProdutos;
        partial void OnidFinalidadeProdutosChanging(int value);
        partial void OnidFinalidadeProdutosChanged();
    
        /// <summary>
        /// No Metadoc information is available for property descricao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new FinalidadeProdutos object.
        /// </summary>
        /// <param name="idFinalidadeProdutos">Initial value of the idFinalidadeProdutos property.</param>
        public static FinalidadeProdutos CreateFinalidadeProdutos(int idFinalidadeProdutos)
        {
            FinalidadeProdutos finalidadeProdutos = new FinalidadeProdutos();
            finalidadeProdutos.idFinalidadeProdutos = idFinalidadeProdutos;
            return finalidadeProdutos;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc information is available for the navigation property Produtos.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_FinalidadeProdutos", "Produtos")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_FinalidadeProdutos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_FinalidadeProdutos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc information is available for the navigation property ParametrosGerais.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_FinalidadeProdutos", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_FinalidadeProdutos", "ParametrosGerais", value);
                }
            }
        }

        #endregion

    }

    #endregion

     
}
