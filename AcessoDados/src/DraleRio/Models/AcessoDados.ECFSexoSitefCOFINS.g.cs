namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'RelacaoReducoesZ' entity class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class RelacaoReducoesZ : Entity {
        
        private Nullable<int> _coo;
        
        private Nullable<int> _cro;
        
        private int _crz;
        
        private Nullable<DateTime> _dataEmissao;
        
        private Nullable<DateTime> _dataMovimento;
        
        private EntityCollection<DetalhesReducaoZ> _detalhesReducaoZ;
        
        private EntityRef<ECF> _ecf;
        
        private Nullable<int> _idECF;
        
        private int _idRelacaoReducoesZ;
        
        private Nullable<int> _numeroUsuario;
        
        private string _parametroDescontoISSQN;
        
        private Nullable<decimal> _vendaBrutaDiaria;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCOOChanged();
        
        partial void OnCOOChanging(Nullable<int> value);
        partial void OnCROChanged();
        
        partial void OnCROChanging(Nullable<int> value);
        partial void OnCRZChanged();
        
        partial void OnCRZChanging(int value);
        partial void OndataEmissaoChanged();
        
        partial void OndataEmissaoChanging(Nullable<DateTime> value);
        partial void OndataMovimentoChanged();
        
        partial void OndataMovimentoChanging(Nullable<DateTime> value);
        partial void OnidECFChanged();
        
        partial void OnidECFChanging(Nullable<int> value);
        partial void OnidRelacaoReducoesZChanged();
        
        partial void OnidRelacaoReducoesZChanging(int value);
        partial void OnNumeroUsuarioChanged();
        
        partial void OnNumeroUsuarioChanging(Nullable<int> value);
        partial void OnparametroDescontoISSQNChanged();
        
        partial void OnparametroDescontoISSQNChanging(string value);
        partial void OnvendaBrutaDiariaChanged();
        
        partial void OnvendaBrutaDiariaChanging(Nullable<decimal> value);
        #endregion
        
        public RelacaoReducoesZ() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<int> COO {
            get {
                return this._coo;
            }
            set {
                if ((this._coo != value)) {
                    this.OnCOOChanging(value);
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("COO");
                    this.OnCOOChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<int> CRO {
            get {
                return this._cro;
            }
            set {
                if ((this._cro != value)) {
                    this.OnCROChanging(value);
                    this.RaiseDataMemberChanging("CRO");
                    this.ValidateProperty("CRO", value);
                    this._cro = value;
                    this.RaiseDataMemberChanged("CRO");
                    this.OnCROChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public int CRZ {
            get {
                return this._crz;
            }
            set {
                if ((this._crz != value)) {
                    this.OnCRZChanging(value);
                    this.RaiseDataMemberChanging("CRZ");
                    this.ValidateProperty("CRZ", value);
                    this._crz = value;
                    this.RaiseDataMemberChanged("CRZ");
                    this.OnCRZChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataEmissao {
            get {
                return this._dataEmissao;
            }
            set {
                if ((this._dataEmissao != value)) {
                    this.OndataEmissaoChanging(value);
                    this.RaiseDataMemberChanging("dataEmissao");
                    this.ValidateProperty("dataEmissao", value);
                    this._dataEmissao = value;
                    this.RaiseDataMemberChanged("dataEmissao");
                    this.OndataEmissaoChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataMovimento {
            get {
                return this._dataMovimento;
            }
            set {
                if ((this._dataMovimento != value)) {
                    this.OndataMovimentoChanging(value);
                    this.RaiseDataMemberChanging("dataMovimento");
                    this.ValidateProperty("dataMovimento", value);
                    this._dataMovimento = value;
                    this.RaiseDataMemberChanged("dataMovimento");
                    this.OndataMovimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("RelacaoReducoesZ_DetalhesReducaoZ", "idRelacaoReducoesZ", "idRelacaoReducoesZ")]
        [XmlIgnore()]
        public EntityCollection<DetalhesReducaoZ> DetalhesReducaoZ {
            get {
                if ((this._detalhesReducaoZ == null)) {
                    this._detalhesReducaoZ = new EntityCollection<DetalhesReducaoZ>(this, "DetalhesReducaoZ", this.FilterDetalhesReducaoZ, this.AttachDetalhesReducaoZ, this.DetachDetalhesReducaoZ);
                }
                return this._detalhesReducaoZ;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("ECF_RelacaoReducoesZ", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF {
            get {
                if ((this._ecf == null)) {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                ECF previous = this.ECF;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null)) {
                        this._ecf.Entity = null;
                        previous.RelacaoReducoesZ.Remove(this);
                    }
                    if ((value != null)) {
                        this.idECF = value.idECF;
                    }
                    else {
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null)) {
                        value.RelacaoReducoesZ.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idECF {
            get {
                return this._idECF;
            }
            set {
                if ((this._idECF != value)) {
                    this.OnidECFChanging(value);
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                    this.OnidECFChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idRelacaoReducoesZ {
            get {
                return this._idRelacaoReducoesZ;
            }
            set {
                if ((this._idRelacaoReducoesZ != value)) {
                    this.OnidRelacaoReducoesZChanging(value);
                    this.ValidateProperty("idRelacaoReducoesZ", value);
                    this._idRelacaoReducoesZ = value;
                    this.RaisePropertyChanged("idRelacaoReducoesZ");
                    this.OnidRelacaoReducoesZChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<int> numeroUsuario {
            get {
                return this._numeroUsuario;
            }
            set {
                if ((this._numeroUsuario != value)) {
                    this.OnNumeroUsuarioChanging(value);
                    this.RaiseDataMemberChanging("numeroUsuario");
                    this.ValidateProperty("numeroUsuario", value);
                    this._numeroUsuario = value;
                    this.RaiseDataMemberChanged("numeroUsuario");
                    this.OnNumeroUsuarioChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string parametroDescontoISSQN {
            get {
                return this._parametroDescontoISSQN;
            }
            set {
                if ((this._parametroDescontoISSQN != value)) {
                    this.OnparametroDescontoISSQNChanging(value);
                    this.RaiseDataMemberChanging("parametroDescontoISSQN");
                    this.ValidateProperty("parametroDescontoISSQN", value);
                    this._parametroDescontoISSQN = value;
                    this.RaiseDataMemberChanged("parametroDescontoISSQN");
                    this.OnparametroDescontoISSQNChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> vendaBrutaDiaria {
            get {
                return this._vendaBrutaDiaria;
            }
            set {
                if ((this._vendaBrutaDiaria != value)) {
                    this.OnvendaBrutaDiariaChanging(value);
                    this.RaiseDataMemberChanging("vendaBrutaDiaria");
                    this.ValidateProperty("vendaBrutaDiaria", value);
                    this._vendaBrutaDiaria = value;
                    this.RaiseDataMemberChanged("vendaBrutaDiaria");
                    this.OnvendaBrutaDiariaChanged();
                }
            }
        }
        
        private void AttachDetalhesReducaoZ(DetalhesReducaoZ entity) {
            entity.RelacaoReducoesZ = this;
        }
        
        private void DetachDetalhesReducaoZ(DetalhesReducaoZ entity) {
            entity.RelacaoReducoesZ = null;
        }
        
        private bool FilterDetalhesReducaoZ(DetalhesReducaoZ entity) {
            return (entity.idRelacaoReducoesZ == this.idRelacaoReducoesZ);
        }
        
        private bool FilterECF(ECF entity) {
            return ((entity.idECF == this.idECF) 
                        && this.idECF.HasValue);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idRelacaoReducoesZ;
        }
    }
    
    /// <summary>
    /// The 'RelatoriosECF' entity class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class RelatoriosECF : Entity {
        
        private bool _ativo;
        
        private string _descricao;
        
        private int _idRelatoriosECF;
        
        private string _nomeNaECF;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnativoChanged();
        
        partial void OnativoChanging(bool value);
        partial void OndescricaoChanged();
        
        partial void OndescricaoChanging(string value);
        partial void OnidRelatoriosECFChanged();
        
        partial void OnidRelatoriosECFChanging(int value);
        partial void OnnomeNaECFChanged();
        
        partial void OnnomeNaECFChanging(string value);
        #endregion
        
        public RelatoriosECF() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.OnativoChanging(value);
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.OnativoChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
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
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idRelatoriosECF {
            get {
                return this._idRelatoriosECF;
            }
            set {
                if ((this._idRelatoriosECF != value)) {
                    this.OnidRelatoriosECFChanging(value);
                    this.ValidateProperty("idRelatoriosECF", value);
                    this._idRelatoriosECF = value;
                    this.RaisePropertyChanged("idRelatoriosECF");
                    this.OnidRelatoriosECFChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string nomeNaECF {
            get {
                return this._nomeNaECF;
            }
            set {
                if ((this._nomeNaECF != value)) {
                    this.OnnomeNaECFChanging(value);
                    this.RaiseDataMemberChanging("nomeNaECF");
                    this.ValidateProperty("nomeNaECF", value);
                    this._nomeNaECF = value;
                    this.RaiseDataMemberChanged("nomeNaECF");
                    this.OnnomeNaECFChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idRelatoriosECF;
        }
    }
    
    /// <summary>
    /// No documentation is available for this class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Sexo : Entity {
        
        private int _codigoSexo;
        
        private string _nome;
        
        private EntityCollection<PessoaFisica> _pessoaFisica;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoSexoChanged();
        
        partial void OncodigoSexoChanging(int value);
        partial void OnnomeChanged();
        
        partial void OnnomeChanging(string value);
        #endregion
        
        public Sexo() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoSexo {
            get {
                return this._codigoSexo;
            }
            set {
                if ((this._codigoSexo != value)) {
                    this.OncodigoSexoChanging(value);
                    this.ValidateProperty("codigoSexo", value);
                    this._codigoSexo = value;
                    this.RaisePropertyChanged("codigoSexo");
                    this.OncodigoSexoChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("Sexo_PessoaFisica", "codigoSexo", "codigoSexo")]
        [XmlIgnore()]
        public EntityCollection<PessoaFisica> PessoaFisica {
            get {
                if ((this._pessoaFisica == null)) {
                    this._pessoaFisica = new EntityCollection<PessoaFisica>(this, "PessoaFisica", this.FilterPessoaFisica, this.AttachPessoaFisica, this.DetachPessoaFisica);
                }
                return this._pessoaFisica;
            }
        }
        
        private void AttachPessoaFisica(PessoaFisica entity) {
            entity.Sexo = this;
        }
        
        private void DetachPessoaFisica(PessoaFisica entity) {
            entity.Sexo = null;
        }
        
        private bool FilterPessoaFisica(PessoaFisica entity) {
            return ((entity.codigoSexo == this.codigoSexo) 
                        && (entity.codigoSexo.HasValue == true));
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._codigoSexo;
        }
    }
    
    /// <summary>
    /// The 'Sitef_Erro' entity class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Sitef_Erro : Entity {
        
        private string _codigo1;
        
        private string _codigo2;
        
        private string _descricao;
        
        private int _idSitef_Erro;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCodigo1Changed();
        
        partial void OnCodigo1Changing(string value);
        partial void OnCodigo2Changed();
        
        partial void OnCodigo2Changing(string value);
        partial void OndescricaoChanged();
        
        partial void OndescricaoChanging(string value);
        partial void OnidSitef_ErroChanged();
        
        partial void OnidSitef_ErroChanging(int value);
        #endregion
        
        public Sitef_Erro() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Código 1")]
        [StringLength(5)]
        public string Codigo1 {
            get {
                return this._codigo1;
            }
            set {
                if ((this._codigo1 != value)) {
                    this.OnCodigo1Changing(value);
                    this.RaiseDataMemberChanging("Codigo1");
                    this.ValidateProperty("Codigo1", value);
                    this._codigo1 = value;
                    this.RaiseDataMemberChanged("Codigo1");
                    this.OnCodigo1Changed();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Código 2")]
        [StringLength(5)]
        public string Codigo2 {
            get {
                return this._codigo2;
            }
            set {
                if ((this._codigo2 != value)) {
                    this.OnCodigo2Changing(value);
                    this.RaiseDataMemberChanging("Codigo2");
                    this.ValidateProperty("Codigo2", value);
                    this._codigo2 = value;
                    this.RaiseDataMemberChanged("Codigo2");
                    this.OnCodigo2Changed();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Descrição")]
        [StringLength(250)]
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
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSitef_Erro {
            get {
                return this._idSitef_Erro;
            }
            set {
                if ((this._idSitef_Erro != value)) {
                    this.OnidSitef_ErroChanging(value);
                    this.ValidateProperty("idSitef_Erro", value);
                    this._idSitef_Erro = value;
                    this.RaisePropertyChanged("idSitef_Erro");
                    this.OnidSitef_ErroChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idSitef_Erro;
        }
    }
    
    /// <summary>
    /// No documentation is available for this class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class SituacaoTributariaCOFINS : Entity {
        
        private int _codigoSituacaoTributariaCOFINS;
        
        private string _descricao;
        
        private string _info;
        
        private EntityCollection<ItensNFE> _itensNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoSituacaoTributariaCOFINSChanged();
        
        partial void OncodigoSituacaoTributariaCOFINSChanging(int value);
        partial void OndescricaoChanged();
        
        partial void OndescricaoChanging(string value);
        partial void OninfoChanged();
        
        partial void OninfoChanging(string value);
        #endregion
        
        public SituacaoTributariaCOFINS() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoSituacaoTributariaCOFINS {
            get {
                return this._codigoSituacaoTributariaCOFINS;
            }
            set {
                if ((this._codigoSituacaoTributariaCOFINS != value)) {
                    this.OncodigoSituacaoTributariaCOFINSChanging(value);
                    this.ValidateProperty("codigoSituacaoTributariaCOFINS", value);
                    this._codigoSituacaoTributariaCOFINS = value;
                    this.RaisePropertyChanged("codigoSituacaoTributariaCOFINS");
                    this.OncodigoSituacaoTributariaCOFINSChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string info {
            get {
                return this._info;
            }
            set {
                if ((this._info != value)) {
                    this.OninfoChanging(value);
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                    this.OninfoChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("SituacaoTributariaCOFINS_ItensNFE", "codigoSituacaoTributariaCOFINS", "codigoSituacaoTributariaCOFINS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                if ((this._itensNFE == null)) {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("SituacaoTributariaCOFINS_NaturezaOperacaoNFE", "codigoSituacaoTributariaCOFINS", "codigoSituacaoTributariaPIS")]
        [XmlIgnore()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        private void AttachItensNFE(ItensNFE entity) {
            entity.SituacaoTributariaCOFINS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity) {
            entity.SituacaoTributariaCOFINS = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity) {
            return (entity.codigoSituacaoTributariaCOFINS == this.codigoSituacaoTributariaCOFINS);
        }
        
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.SituacaoTributariaCOFINS = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.SituacaoTributariaCOFINS = null;
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            return ((entity.codigoSituacaoTributariaPIS == this.codigoSituacaoTributariaCOFINS) 
                        && (entity.codigoSituacaoTributariaPIS.HasValue == true));
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._codigoSituacaoTributariaCOFINS;
        }
    }
    
    /// <summary>
    /// The 'SituacaoTributariaECF' entity class.
    /// </summary>
    /// <remarks>
    /// No documentation is available for this entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class SituacaoTributariaECF : Entity {
        
        private string _codigoSituacaoTributariaECF;
        
        private string _descricao;
        
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        
        private EntityCollection<Produtos> _produtos;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoSituacaoTributariaECFChanged();
        
        partial void OncodigoSituacaoTributariaECFChanging(string value);
        partial void OndescricaoChanged();
        
        partial void OndescricaoChanging(string value);
        #endregion
        
        public SituacaoTributariaECF() {
            this.OnCreated();
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string codigoSituacaoTributariaECF {
            get {
                return this._codigoSituacaoTributariaECF;
            }
            set {
                if ((this._codigoSituacaoTributariaECF != value)) {
                    this.OncodigoSituacaoTributariaECFChanging(value);
                    this.ValidateProperty("codigoSituacaoTributariaECF", value);
                    this._codigoSituacaoTributariaECF = value;
                    this.RaisePropertyChanged("codigoSituacaoTributariaECF");
                    this.OncodigoSituacaoTributariaECFChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("SituacaoTributariaECF_ParametrosGerais", "codigoSituacaoTributariaECF", "codigoSituacaoTributariaECF")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais {
            get {
                if ((this._parametrosGerais == null)) {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        /// <summary>
        /// No documentation is available for this property.
        /// </summary>
        [Association("SituacaoTributariaECF_Produtos", "codigoSituacaoTributariaECF", "codigoSituacaoTributariaECF")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity) {
            entity.SituacaoTributariaECF = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity) {
            entity.SituacaoTributariaECF = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity) {
            return (entity.codigoSituacaoTributariaECF == this.codigoSituacaoTributariaECF);
        }
        
        private void AttachProdutos(Produtos entity) {
            entity.SituacaoTributariaECF = this;
        }
        
        private void DetachProdutos(Produtos entity) {
            entity.SituacaoTributariaECF = null;
        }
        
        private bool FilterProdutos(Produtos entity) {
            return (entity.codigoSituacaoTributariaECF == this.codigoSituacaoTributariaECF);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._codigoSituacaoTributariaECF;
        }
    }
}
