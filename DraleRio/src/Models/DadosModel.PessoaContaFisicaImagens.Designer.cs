namespace DraleRio.Models {
    #region Entities
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaConta")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoaConta.PessoaContaMetadata))]
    [global::System.Serializable()]
    public partial class PessoaConta : global::System.Data.Objects.DataClasses.EntityObject {
        internal sealed class PessoaContaMetadata {
            
            private PessoaContaMetadata() {
            }
            
            public System.DateTime dataAbertura {get;set;}
            
            public System.Nullable<System.DateTime> dataFechamento {get;set;}
            
            public int idPessoa {get;set;}
            
            public int idPessoaConta {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<MensagensPessoaConta> MensagensPessoaConta {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa {get;set;}
            
            public decimal saldo {get;set;}
            
            public decimal totalCreditos {get;set;}
            
            public decimal totalDebitos {get;set;}
        }
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto do tipo PessoaConta.
        /// </summary>
        /// <param name="idPessoaConta">Valor inicial da propriedade idPessoaConta.</param>
        /// <param name="idPessoa">Valor inicial da propriedade idPessoa.</param>
        /// <param name="dataAbertura">Valor inicial da propriedade dataAbertura.</param>
        /// <param name="totalDebitos">Valor inicial da propriedade totalDebitos.</param>
        /// <param name="totalCreditos">Valor inicial da propriedade totalCreditos.</param>
        /// <param name="saldo">Valor inicial da propriedade saldo.</param>
        public static PessoaConta CreatePessoaConta(int idPessoaConta, int idPessoa, global::System.DateTime dataAbertura, decimal totalDebitos, decimal totalCreditos, decimal saldo) {
            PessoaConta pessoaConta = new PessoaConta();
            pessoaConta.idPessoaConta = idPessoaConta;
            pessoaConta.idPessoa = idPessoa;
            pessoaConta.dataAbertura = dataAbertura;
            pessoaConta.totalDebitos = totalDebitos;
            pessoaConta.totalCreditos = totalCreditos;
            pessoaConta.saldo = saldo;
            return pessoaConta;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoaConta {
            get {
                return _idPessoaConta;
            }
            set {
                if (_idPessoaConta != value) {
                    OnidPessoaContaChanging(value);
                    ReportPropertyChanging("idPessoaConta");
                    _idPessoaConta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaConta");
                    OnidPessoaContaChanged();
                }
            }
        }
        private int _idPessoaConta;
        partial void OnidPessoaContaChanging(int value);
        partial void OnidPessoaContaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoa {
            get {
                return _idPessoa;
            }
            set {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataAbertura {
            get {
                return _dataAbertura;
            }
            set {
                OndataAberturaChanging(value);
                ReportPropertyChanging("dataAbertura");
                _dataAbertura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
                OndataAberturaChanged();
            }
        }
        private global::System.DateTime _dataAbertura;
        partial void OndataAberturaChanging(global::System.DateTime value);
        partial void OndataAberturaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFechamento {
            get {
                return _dataFechamento;
            }
            set {
                OndataFechamentoChanging(value);
                ReportPropertyChanging("dataFechamento");
                _dataFechamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFechamento");
                OndataFechamentoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataFechamento;
        partial void OndataFechamentoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataFechamentoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalDebitos {
            get {
                return _totalDebitos;
            }
            set {
                OntotalDebitosChanging(value);
                ReportPropertyChanging("totalDebitos");
                _totalDebitos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDebitos");
                OntotalDebitosChanged();
            }
        }
        private decimal _totalDebitos;
        partial void OntotalDebitosChanging(decimal value);
        partial void OntotalDebitosChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalCreditos {
            get {
                return _totalCreditos;
            }
            set {
                OntotalCreditosChanging(value);
                ReportPropertyChanging("totalCreditos");
                _totalCreditos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCreditos");
                OntotalCreditosChanged();
            }
        }
        private decimal _totalCreditos;
        partial void OntotalCreditosChanging(decimal value);
        partial void OntotalCreditosChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal saldo {
            get {
                return _saldo;
            }
            set {
                OnsaldoChanging(value);
                ReportPropertyChanging("saldo");
                _saldo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldo");
                OnsaldoChanged();
            }
        }
        private decimal _saldo;
        partial void OnsaldoChanging(decimal value);
        partial void OnsaldoChanged();
        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_PessoaConta", "MovimentoContaPessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "MovimentoContaPessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_PessoaConta", "MovimentoContaPessoa", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MensagensPessoaConta_PessoaConta", "MensagensPessoaConta")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.MensagensPessoaConta> MensagensPessoaConta {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.MensagensPessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "MensagensPessoaConta");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.MensagensPessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "MensagensPessoaConta", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaConta_Pessoa", "Pessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.Pessoa Pessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaConta_Pessoa", "Pessoa").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaConta_Pessoa", "Pessoa").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Pessoa> PessoaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaConta_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaConta_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaFisica")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoaFisica.PessoaFisicaMetadata))]
    [global::System.Serializable()]
    public partial class PessoaFisica : global::System.Data.Objects.DataClasses.EntityObject {
        internal sealed class PessoaFisicaMetadata {
            
            private PessoaFisicaMetadata() {
            }
            
            public System.Nullable<int> codigoEstadoCivil {get;set;}
            
            public System.Nullable<int> codigoSexo {get;set;}
            
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(DraleRio.Validations.ValidationsDal), "ValidarCPF")]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CPF")]
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "CPF é obrigatório")]
            public long cpf {get;set;}
            
            public System.Nullable<System.DateTime> dataNascimento {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EstadoCivil EstadoCivil {get;set;}
            
            public int idPessoaFisica {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa {get;set;}
            
            public System.Nullable<long> rg {get;set;}
            
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Sexo Sexo {get;set;}
            
            public string tipoRG {get;set;}
        }
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto do tipo PessoaFisica.
        /// </summary>
        /// <param name="idPessoaFisica">Valor inicial da propriedade idPessoaFisica.</param>
        /// <param name="cpf">Valor inicial da propriedade cpf.</param>
        public static PessoaFisica CreatePessoaFisica(int idPessoaFisica, long cpf) {
            PessoaFisica pessoaFisica = new PessoaFisica();
            pessoaFisica.idPessoaFisica = idPessoaFisica;
            pessoaFisica.cpf = cpf;
            return pessoaFisica;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoaFisica {
            get {
                return _idPessoaFisica;
            }
            set {
                if (_idPessoaFisica != value) {
                    OnidPessoaFisicaChanging(value);
                    ReportPropertyChanging("idPessoaFisica");
                    _idPessoaFisica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaFisica");
                    OnidPessoaFisicaChanged();
                }
            }
        }
        private int _idPessoaFisica;
        partial void OnidPessoaFisicaChanging(int value);
        partial void OnidPessoaFisicaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long cpf {
            get {
                return _cpf;
            }
            set {
                OncpfChanging(value);
                ReportPropertyChanging("cpf");
                _cpf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cpf");
                OncpfChanged();
            }
        }
        private long _cpf;
        partial void OncpfChanging(long value);
        partial void OncpfChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> rg {
            get {
                return _rg;
            }
            set {
                OnrgChanging(value);
                ReportPropertyChanging("rg");
                _rg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rg");
                OnrgChanged();
            }
        }
        private global::System.Nullable<long> _rg;
        partial void OnrgChanging(global::System.Nullable<long> value);
        partial void OnrgChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tipoRG {
            get {
                return _tipoRG;
            }
            set {
                OntipoRGChanging(value);
                ReportPropertyChanging("tipoRG");
                _tipoRG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoRG");
                OntipoRGChanged();
            }
        }
        private string _tipoRG;
        partial void OntipoRGChanging(string value);
        partial void OntipoRGChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> codigoSexo {
            get {
                return _codigoSexo;
            }
            set {
                OncodigoSexoChanging(value);
                ReportPropertyChanging("codigoSexo");
                _codigoSexo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoSexo");
                OncodigoSexoChanged();
            }
        }
        private global::System.Nullable<int> _codigoSexo;
        partial void OncodigoSexoChanging(global::System.Nullable<int> value);
        partial void OncodigoSexoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataNascimento {
            get {
                return _dataNascimento;
            }
            set {
                OndataNascimentoChanging(value);
                ReportPropertyChanging("dataNascimento");
                _dataNascimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataNascimento");
                OndataNascimentoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataNascimento;
        partial void OndataNascimentoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataNascimentoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> codigoEstadoCivil {
            get {
                return _codigoEstadoCivil;
            }
            set {
                OncodigoEstadoCivilChanging(value);
                ReportPropertyChanging("codigoEstadoCivil");
                _codigoEstadoCivil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoEstadoCivil");
                OncodigoEstadoCivilChanged();
            }
        }
        private global::System.Nullable<int> _codigoEstadoCivil;
        partial void OncodigoEstadoCivilChanging(global::System.Nullable<int> value);
        partial void OncodigoEstadoCivilChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> diaNascimento {
            get {
                return _diaNascimento;
            }
            set {
                OndiaNascimentoChanging(value);
                ReportPropertyChanging("diaNascimento");
                _diaNascimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diaNascimento");
                OndiaNascimentoChanged();
            }
        }
        private global::System.Nullable<int> _diaNascimento;
        partial void OndiaNascimentoChanging(global::System.Nullable<int> value);
        partial void OndiaNascimentoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> mesNascimento {
            get {
                return _mesNascimento;
            }
            set {
                OnmesNascimentoChanging(value);
                ReportPropertyChanging("mesNascimento");
                _mesNascimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mesNascimento");
                OnmesNascimentoChanged();
            }
        }
        private global::System.Nullable<int> _mesNascimento;
        partial void OnmesNascimentoChanging(global::System.Nullable<int> value);
        partial void OnmesNascimentoChanged();
        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_EstadoCivil1", "EstadoCivil")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.EstadoCivil EstadoCivil {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.EstadoCivil>("DadosModel.FK_PessoaFisica_EstadoCivil1", "EstadoCivil").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.EstadoCivil>("DadosModel.FK_PessoaFisica_EstadoCivil1", "EstadoCivil").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.EstadoCivil> EstadoCivilReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.EstadoCivil>("DadosModel.FK_PessoaFisica_EstadoCivil1", "EstadoCivil");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.EstadoCivil>("DadosModel.FK_PessoaFisica_EstadoCivil1", "EstadoCivil", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_sexo", "Sexo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.Sexo Sexo {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Sexo>("DadosModel.FK_PessoaFisica_sexo", "Sexo").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Sexo>("DadosModel.FK_PessoaFisica_sexo", "Sexo").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Sexo> SexoReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Sexo>("DadosModel.FK_PessoaFisica_sexo", "Sexo");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Sexo>("DadosModel.FK_PessoaFisica_sexo", "Sexo", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_Pessoa", "Pessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.Pessoa Pessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaFisica_Pessoa", "Pessoa").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaFisica_Pessoa", "Pessoa").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Pessoa> PessoaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaFisica_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaFisica_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaImagens")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoaImagens.PessoaImagensMetadata))]
    [global::System.Serializable()]
    public partial class PessoaImagens : global::System.Data.Objects.DataClasses.EntityObject {
        internal sealed class PessoaImagensMetadata {
            
            private PessoaImagensMetadata() {
            }
            
            public string descricao {get;set;}
            
            public int idPessoa {get;set;}
            
            public int idPessoaImagens {get;set;}
            
            public byte[] imagem {get;set;}
            
            public Pessoa Pessoa {get;set;}
        }
        #region Factory Method
        
        /// <summary>
        /// Crie um novo objeto do tipo PessoaImagens.
        /// </summary>
        /// <param name="idPessoaImagens">Valor inicial da propriedade idPessoaImagens.</param>
        /// <param name="imagem">Valor inicial da propriedade imagem.</param>
        /// <param name="idPessoa">Valor inicial da propriedade idPessoa.</param>
        public static PessoaImagens CreatePessoaImagens(int idPessoaImagens, byte[] imagem, int idPessoa) {
            PessoaImagens pessoaImagens = new PessoaImagens();
            pessoaImagens.idPessoaImagens = idPessoaImagens;
            pessoaImagens.imagem = imagem;
            pessoaImagens.idPessoa = idPessoa;
            return pessoaImagens;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoaImagens {
            get {
                return _idPessoaImagens;
            }
            set {
                if (_idPessoaImagens != value) {
                    OnidPessoaImagensChanging(value);
                    ReportPropertyChanging("idPessoaImagens");
                    _idPessoaImagens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaImagens");
                    OnidPessoaImagensChanged();
                }
            }
        }
        private int _idPessoaImagens;
        partial void OnidPessoaImagensChanging(int value);
        partial void OnidPessoaImagensChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagem {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_imagem);
            }
            set {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                _imagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        private byte[] _imagem;
        partial void OnimagemChanging(byte[] value);
        partial void OnimagemChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoa {
            get {
                return _idPessoa;
            }
            set {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagemPeq {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_imagemPeq);
            }
            set {
                OnimagemPeqChanging(value);
                ReportPropertyChanging("imagemPeq");
                _imagemPeq = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagemPeq");
                OnimagemPeqChanged();
            }
        }
        private byte[] _imagemPeq;
        partial void OnimagemPeqChanging(byte[] value);
        partial void OnimagemPeqChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> padrao {
            get {
                return _padrao;
            }
            set {
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                _padrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        private global::System.Nullable<bool> _padrao;
        partial void OnpadraoChanging(global::System.Nullable<bool> value);
        partial void OnpadraoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathFisico {
            get {
                return _pathFisico;
            }
            set {
                OnpathFisicoChanging(value);
                ReportPropertyChanging("pathFisico");
                _pathFisico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFisico");
                OnpathFisicoChanged();
            }
        }
        private string _pathFisico;
        partial void OnpathFisicoChanging(string value);
        partial void OnpathFisicoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathMinS3 {
            get {
                return _pathMinS3;
            }
            set {
                OnpathMinS3Changing(value);
                ReportPropertyChanging("pathMinS3");
                _pathMinS3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathMinS3");
                OnpathMinS3Changed();
            }
        }
        private string _pathMinS3;
        partial void OnpathMinS3Changing(string value);
        partial void OnpathMinS3Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                OnpathS3Changing(value);
                ReportPropertyChanging("pathS3");
                _pathS3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
                OnpathS3Changed();
            }
        }
        private string _pathS3;
        partial void OnpathS3Changing(string value);
        partial void OnpathS3Changed();
        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaImagens_Pessoa1", "Pessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.Pessoa Pessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaImagens_Pessoa1", "Pessoa").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaImagens_Pessoa1", "Pessoa").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Pessoa> PessoaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaImagens_Pessoa1", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_PessoaImagens_Pessoa1", "Pessoa", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
