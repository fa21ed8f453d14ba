namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'OrigemICMS' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class OrigemICMS : Entity
    {
        
        private string _descricao;
        
        private int _idOrigemICMS;
        
        private EntityCollection<ItensNFE> _itensNFE;
        
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        
        private EntityCollection<ProdutosICMS> _produtosICMS;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OrigemICMS"/> class.
        /// </summary>
        public OrigemICMS()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idOrigemICMS' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idOrigemICMS
        {
            get
            {
                return this._idOrigemICMS;
            }
            set
            {
                if ((this._idOrigemICMS != value))
                {
                    this.ValidateProperty("idOrigemICMS", value);
                    this._idOrigemICMS = value;
                    this.RaisePropertyChanged("idOrigemICMS");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensNFE' association.
        /// </summary>
        [AssociationAttribute("OrigemICMS_ItensNFE", "idOrigemICMS", "idOrigemICMS")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.OrigemICMS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.OrigemICMS = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            return ((((System.Nullable<int>)(entity.idOrigemICMS)) == idOrigemICMS) 
                        && (((System.Nullable<int>)(entity.idOrigemICMS)).HasValue == true));
        }
        
        /// <summary>
        /// Gets the 'ParametrosGerais' association.
        /// </summary>
        [AssociationAttribute("OrigemICMS_ParametrosGerais", "idOrigemICMS", "idOrigemICMS")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.OrigemICMS = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.OrigemICMS = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return ((((System.Nullable<int>)(entity.idOrigemICMS)) == idOrigemICMS) 
                        && (((System.Nullable<int>)(entity.idOrigemICMS)).HasValue == true));
        }
        
        /// <summary>
        /// Gets the 'ProdutosICMS' association.
        /// </summary>
        [AssociationAttribute("OrigemICMS_ProdutosICMS", "idOrigemICMS", "idOrigemICMS")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        
        private void AttachProdutosICMS(ProdutosICMS entity)
        {
            entity.OrigemICMS = this;
        }
        
        private void DetachProdutosICMS(ProdutosICMS entity)
        {
            entity.OrigemICMS = null;
        }
        
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            return (entity.idOrigemICMS == idOrigemICMS);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._idOrigemICMS;
        }
    }
    
    /// <summary>
    /// The 'PagamentoExcursao' entity
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PagamentoExcursao : Entity
    {
        
        private System.Nullable<System.DateTime> _dataReferencia;
        
        private string _descricaoFormaPagamento;
        
        private EntityRef<Excursao> _excursao;
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        private int _idExcursao;
        
        private int _idFormaPagamento;
        
        private int _idPagamentoExcursao;
        
        private int _idPessoa;
        
        private string _nomePessoa;
        
        private string _observacao;
        
        private int _parcelas;
        
        private EntityRef<Pessoa> _pessoa;
        
        private decimal _valorPago;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PagamentoExcursao"/> class.
        /// </summary>
        public PagamentoExcursao()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'dataReferencia' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataReferencia
        {
            get
            {
                return this._dataReferencia;
            }
            set
            {
                if ((this._dataReferencia != value))
                {
                    this.RaiseDataMemberChanging("dataReferencia");
                    this.ValidateProperty("dataReferencia", value);
                    this._dataReferencia = value;
                    this.RaiseDataMemberChanged("dataReferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoFormaPagamento' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string descricaoFormaPagamento
        {
            get
            {
                return this._descricaoFormaPagamento;
            }
            set
            {
                if ((this._descricaoFormaPagamento != value))
                {
                    this.RaiseDataMemberChanging("descricaoFormaPagamento");
                    this.ValidateProperty("descricaoFormaPagamento", value);
                    this._descricaoFormaPagamento = value;
                    this.RaiseDataMemberChanged("descricaoFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Excursao' parent entity.
        /// </summary>
        [AssociationAttribute("Excursao_PagamentoExcursao", "idExcursao", "idExcursao", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public DraleRio.Models.Excursao Excursao
        {
            get
            {
                if ((this._excursao == null))
                {
                    this._excursao = new EntityRef<Excursao>(this, "Excursao", this.FilterExcursao);
                }
                return this._excursao.Entity;
            }
            set
            {
                DraleRio.Models.Excursao previous = this.Excursao;
                if ((previous != value))
                {
                    this.ValidateProperty("Excursao", value);
                    if ((previous != null))
                    {
                        this._excursao.Entity = null;
                        previous.PagamentoExcursao.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idExcursao = value.idExcursao;
                    }
                    else
                    {
                        this.idExcursao = 0;
                    }
                    this._excursao.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("Excursao");
                }
            }
        }
        
        private bool FilterExcursao(Excursao entity)
        {
            return (entity.idExcursao == idExcursao);
        }
        
        /// <summary>
        /// Gets or sets the 'FormaPagamento' parent entity.
        /// </summary>
        [AssociationAttribute("FormaPagamento_PagamentoExcursao", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public DraleRio.Models.FormaPagamento FormaPagamento
        {
            get
            {
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set
            {
                DraleRio.Models.FormaPagamento previous = this.FormaPagamento;
                if ((previous != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previous != null))
                    {
                        this._formaPagamento.Entity = null;
                        previous.PagamentoExcursao.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        this.idFormaPagamento = 0;
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == idFormaPagamento);
        }
        
        /// <summary>
        /// Gets or sets the 'idExcursao' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idExcursao
        {
            get
            {
                return this._idExcursao;
            }
            set
            {
                if ((this._idExcursao != value))
                {
                    this.RaiseDataMemberChanging("idExcursao");
                    this.ValidateProperty("idExcursao", value);
                    this._idExcursao = value;
                    this.RaiseDataMemberChanged("idExcursao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idFormaPagamento' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                if ((this._idFormaPagamento != value))
                {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPagamentoExcursao' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPagamentoExcursao
        {
            get
            {
                return this._idPagamentoExcursao;
            }
            set
            {
                if ((this._idPagamentoExcursao != value))
                {
                    this.ValidateProperty("idPagamentoExcursao", value);
                    this._idPagamentoExcursao = value;
                    this.RaisePropertyChanged("idPagamentoExcursao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'nomePessoa' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string nomePessoa
        {
            get
            {
                return this._nomePessoa;
            }
            set
            {
                if ((this._nomePessoa != value))
                {
                    this.RaiseDataMemberChanging("nomePessoa");
                    this.ValidateProperty("nomePessoa", value);
                    this._nomePessoa = value;
                    this.RaiseDataMemberChanged("nomePessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                if ((this._observacao != value))
                {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'parcelas' value.
        /// </summary>
        [DataMemberAttribute()]
        public int parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if ((this._parcelas != value))
                {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa' parent entity.
        /// </summary>
        [AssociationAttribute("Pessoa_PagamentoExcursao", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                DraleRio.Models.Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.PagamentoExcursao.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoa = 0;
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == idPessoa);
        }
        
        /// <summary>
        /// Gets or sets the 'valorPago' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal valorPago
        {
            get
            {
                return this._valorPago;
            }
            set
            {
                if ((this._valorPago != value))
                {
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._idPagamentoExcursao;
        }
    }
    
    /// <summary>
    /// The 'Paises' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Paises : Entity
    {
        
        private string _codigoPais;
        
        private string _nome;
        
        private EntityCollection<Pessoa> _pessoa;
        
        private EntityCollection<UF> _uf;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Paises"/> class.
        /// </summary>
        public Paises()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'codigoPais' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(5)]
        public string codigoPais
        {
            get
            {
                return this._codigoPais;
            }
            set
            {
                if ((this._codigoPais != value))
                {
                    this.ValidateProperty("codigoPais", value);
                    this._codigoPais = value;
                    this.RaisePropertyChanged("codigoPais");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'nome' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Pessoa' association.
        /// </summary>
        [AssociationAttribute("Paises_Pessoa", "codigoPais", "codigoPais")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        private void AttachPessoa(Pessoa entity)
        {
            entity.Paises = this;
        }
        
        private void DetachPessoa(Pessoa entity)
        {
            entity.Paises = null;
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.codigoPais == codigoPais);
        }
        
        /// <summary>
        /// Gets the 'UF' association.
        /// </summary>
        [AssociationAttribute("Paises_UF", "codigoPais", "codigoPais")]
        [XmlIgnoreAttribute()]
        public EntityCollection<UF> UF
        {
            get
            {
                if ((this._uf == null))
                {
                    this._uf = new EntityCollection<UF>(this, "UF", this.FilterUF, this.AttachUF, this.DetachUF);
                }
                return this._uf;
            }
        }
        
        private void AttachUF(UF entity)
        {
            entity.Paises = this;
        }
        
        private void DetachUF(UF entity)
        {
            entity.Paises = null;
        }
        
        private bool FilterUF(UF entity)
        {
            return (entity.codigoPais == codigoPais);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._codigoPais;
        }
    }
    
    /// <summary>
    /// The 'Permissoes' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Permissoes : Entity
    {
        
        private string _descricao;
        
        private short _idModulo;
        
        private int _idPermissoes;
        
        private string _mensagemUsuario;
        
        private EntityRef<Modulo> _modulo;
        
        private int _posicao;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Permissoes"/> class.
        /// </summary>
        public Permissoes()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [StringLengthAttribute(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idModulo' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Módulo")]
        [RoundtripOriginalAttribute()]
        public short idModulo
        {
            get
            {
                return this._idModulo;
            }
            set
            {
                if ((this._idModulo != value))
                {
                    this.RaiseDataMemberChanging("idModulo");
                    this.ValidateProperty("idModulo", value);
                    this._idModulo = value;
                    this.RaiseDataMemberChanged("idModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPermissoes' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPermissoes
        {
            get
            {
                return this._idPermissoes;
            }
            set
            {
                if ((this._idPermissoes != value))
                {
                    this.ValidateProperty("idPermissoes", value);
                    this._idPermissoes = value;
                    this.RaisePropertyChanged("idPermissoes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'mensagemUsuario' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string mensagemUsuario
        {
            get
            {
                return this._mensagemUsuario;
            }
            set
            {
                if ((this._mensagemUsuario != value))
                {
                    this.RaiseDataMemberChanging("mensagemUsuario");
                    this.ValidateProperty("mensagemUsuario", value);
                    this._mensagemUsuario = value;
                    this.RaiseDataMemberChanged("mensagemUsuario");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Modulo' parent entity.
        /// </summary>
        [AssociationAttribute("Modulo_Permissoes", "idModulo", "idModulo", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public DraleRio.Models.Modulo Modulo
        {
            get
            {
                if ((this._modulo == null))
                {
                    this._modulo = new EntityRef<Modulo>(this, "Modulo", this.FilterModulo);
                }
                return this._modulo.Entity;
            }
            set
            {
                DraleRio.Models.Modulo previous = this.Modulo;
                if ((previous != value))
                {
                    this.ValidateProperty("Modulo", value);
                    if ((previous != null))
                    {
                        this._modulo.Entity = null;
                        previous.Permissoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idModulo = value.idModulo;
                    }
                    else
                    {
                        this.idModulo = 0;
                    }
                    this._modulo.Entity = value;
                    if ((value != null))
                    {
                        value.Permissoes.Add(this);
                    }
                    this.RaisePropertyChanged("Modulo");
                }
            }
        }
        
        private bool FilterModulo(Modulo entity)
        {
            return (entity.idModulo == idModulo);
        }
        
        /// <summary>
        /// Gets or sets the 'posicao' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe a Posição")]
        public int posicao
        {
            get
            {
                return this._posicao;
            }
            set
            {
                if ((this._posicao != value))
                {
                    this.RaiseDataMemberChanging("posicao");
                    this.ValidateProperty("posicao", value);
                    this._posicao = value;
                    this.RaiseDataMemberChanged("posicao");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._idPermissoes;
        }
    }
    
    /// <summary>
    /// The 'Publicidade' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Publicidade : Entity
    {
        
        private bool _ativa;
        
        private string _descricao;
        
        private int _idPublicidade;
        
        private byte[] _imagem;
        
        private byte[] _imagemPeq;
        
        private int _opt;
        
        private string _url;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Publicidade"/> class.
        /// </summary>
        public Publicidade()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ativa' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool ativa
        {
            get
            {
                return this._ativa;
            }
            set
            {
                if ((this._ativa != value))
                {
                    this.RaiseDataMemberChanging("ativa");
                    this.ValidateProperty("ativa", value);
                    this._ativa = value;
                    this.RaiseDataMemberChanged("ativa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPublicidade' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPublicidade
        {
            get
            {
                return this._idPublicidade;
            }
            set
            {
                if ((this._idPublicidade != value))
                {
                    this.ValidateProperty("idPublicidade", value);
                    this._idPublicidade = value;
                    this.RaisePropertyChanged("idPublicidade");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'imagem' value.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'imagemPeq' value.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] imagemPeq
        {
            get
            {
                return this._imagemPeq;
            }
            set
            {
                if ((this._imagemPeq != value))
                {
                    this.RaiseDataMemberChanging("imagemPeq");
                    this.ValidateProperty("imagemPeq", value);
                    this._imagemPeq = value;
                    this.RaiseDataMemberChanged("imagemPeq");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'opt' value.
        /// </summary>
        [DataMemberAttribute()]
        public int opt
        {
            get
            {
                return this._opt;
            }
            set
            {
                if ((this._opt != value))
                {
                    this.RaiseDataMemberChanging("opt");
                    this.ValidateProperty("opt", value);
                    this._opt = value;
                    this.RaiseDataMemberChanged("opt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'url' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    this.RaiseDataMemberChanging("url");
                    this.ValidateProperty("url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("url");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._idPublicidade;
        }
    }
    
    /// <summary>
    /// The 'Recorrencia' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Recorrencia : Entity
    {
        
        private int _anos;
        
        private EntityCollection<Contas> _contas;
        
        private string _descricao;
        
        private int _dias;
        
        private byte _idRecorrencia;
        
        private int _meses;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Recorrencia"/> class.
        /// </summary>
        public Recorrencia()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'anos' value.
        /// </summary>
        [DataMemberAttribute()]
        public int anos
        {
            get
            {
                return this._anos;
            }
            set
            {
                if ((this._anos != value))
                {
                    this.RaiseDataMemberChanging("anos");
                    this.ValidateProperty("anos", value);
                    this._anos = value;
                    this.RaiseDataMemberChanged("anos");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Contas' association.
        /// </summary>
        [AssociationAttribute("Recorrencia_Contas", "idRecorrencia", "idRecorrencia")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Contas> Contas
        {
            get
            {
                if ((this._contas == null))
                {
                    this._contas = new EntityCollection<Contas>(this, "Contas", this.FilterContas, this.AttachContas, this.DetachContas);
                }
                return this._contas;
            }
        }
        
        private void AttachContas(Contas entity)
        {
            entity.Recorrencia = this;
        }
        
        private void DetachContas(Contas entity)
        {
            entity.Recorrencia = null;
        }
        
        private bool FilterContas(Contas entity)
        {
            return (entity.idRecorrencia == idRecorrencia);
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(150)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dias' value.
        /// </summary>
        [DataMemberAttribute()]
        public int dias
        {
            get
            {
                return this._dias;
            }
            set
            {
                if ((this._dias != value))
                {
                    this.RaiseDataMemberChanging("dias");
                    this.ValidateProperty("dias", value);
                    this._dias = value;
                    this.RaiseDataMemberChanged("dias");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idRecorrencia' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public byte idRecorrencia
        {
            get
            {
                return this._idRecorrencia;
            }
            set
            {
                if ((this._idRecorrencia != value))
                {
                    this.ValidateProperty("idRecorrencia", value);
                    this._idRecorrencia = value;
                    this.RaisePropertyChanged("idRecorrencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'meses' value.
        /// </summary>
        [DataMemberAttribute()]
        public int meses
        {
            get
            {
                return this._meses;
            }
            set
            {
                if ((this._meses != value))
                {
                    this.RaiseDataMemberChanging("meses");
                    this.ValidateProperty("meses", value);
                    this._meses = value;
                    this.RaiseDataMemberChanged("meses");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._idRecorrencia;
        }
    }
}
