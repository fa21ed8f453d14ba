namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PessoaProdutos' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoaProdutos : Entity {
        
        public PessoaProdutos() {
        }
        
        /// <summary>
        /// Gets the value of the codigoProduto property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(60)]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                if ((this._codigoProduto != value)) {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        private string _codigoProduto;
        
        /// <summary>
        /// Gets the value of the dataUltUpdate property.
        /// </summary>
        [DataMember()]
        public System.DateTime? dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        private System.Nullable<System.DateTime> _dataUltUpdate;
        
        /// <summary>
        /// Gets the value of the descricao property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(120)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets the value of the idPessoa property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        private int _idPessoa;
        
        /// <summary>
        /// Gets the value of the idPessoaProdutos property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idPessoaProdutos {
            get {
                return this._idPessoaProdutos;
            }
            set {
                if ((this._idPessoaProdutos != value)) {
                    this.ValidateProperty("idPessoaProdutos", value);
                    this._idPessoaProdutos = value;
                    this.RaisePropertyChanged("idPessoaProdutos");
                }
            }
        }
        private int _idPessoaProdutos;
        
        /// <summary>
        /// Gets the value of the idProdutos property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        private int _idProdutos;
        
        /// <summary>
        /// Gets the value of the operador property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                if ((this._operador != value)) {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        private string _operador;
        
        /// <summary>
        /// Gets the value of the Pessoa property.
        /// </summary>
        [Association("Pessoa_PessoaProdutos", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.PessoaProdutos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoaProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Gets the value of the Produtos property.
        /// </summary>
        [Association("Produtos_PessoaProdutos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                Produtos previous = this.Produtos;
                if ((previous != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        this._produtos.Entity = null;
                        previous.PessoaProdutos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        value.PessoaProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        private EntityRef<Produtos> _produtos;
        
        /// <summary>
        /// Gets the value of the valorAtacado property.
        /// </summary>
        [DataMember()]
        public decimal valorAtacado {
            get {
                return this._valorAtacado;
            }
            set {
                if ((this._valorAtacado != value)) {
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }
        private decimal _valorAtacado;
        
        /// <summary>
        /// Gets the value of the valorPromocional property.
        /// </summary>
        [DataMember()]
        public decimal valorPromocional {
            get {
                return this._valorPromocional;
            }
            set {
                if ((this._valorPromocional != value)) {
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                }
            }
        }
        private decimal _valorPromocional;
        
        /// <summary>
        /// Gets the value of the valorVenda property.
        /// </summary>
        [DataMember()]
        public decimal valorVenda {
            get {
                return this._valorVenda;
            }
            set {
                if ((this._valorVenda != value)) {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }
        private decimal _valorVenda;
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        private bool FilterProdutos(Produtos entity) {
            return (entity.idProdutos == this.idProdutos);
        }
        
        /// <summary>
        /// Returns the key value that uniquely identifies the instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idPessoaProdutos;
        }
    }
    
    /// <summary>
    /// The 'PessoasOrdemServico' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoasOrdemServico : Entity {
        
        public PessoasOrdemServico() {
        }
        
        /// <summary>
        /// Gets the value of the auto property.
        /// </summary>
        [DataMember()]
        public bool auto {
            get {
                return this._auto;
            }
            set {
                if ((this._auto != value)) {
                    this.RaiseDataMemberChanging("auto");
                    this.ValidateProperty("auto", value);
                    this._auto = value;
                    this.RaiseDataMemberChanged("auto");
                }
            }
        }
        private bool _auto;
        
        /// <summary>
        /// Gets the value of the idOrdemServico property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idOrdemServico {
            get {
                return this._idOrdemServico;
            }
            set {
                if ((this._idOrdemServico != value)) {
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                }
            }
        }
        private int _idOrdemServico;
        
        /// <summary>
        /// Gets the value of the idPessoa property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        private int _idPessoa;
        
        /// <summary>
        /// Gets the value of the idPessoasOrdemServico property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idPessoasOrdemServico {
            get {
                return this._idPessoasOrdemServico;
            }
            set {
                if ((this._idPessoasOrdemServico != value)) {
                    this.ValidateProperty("idPessoasOrdemServico", value);
                    this._idPessoasOrdemServico = value;
                    this.RaisePropertyChanged("idPessoasOrdemServico");
                }
            }
        }
        private int _idPessoasOrdemServico;
        
        /// <summary>
        /// Gets the value of the naoParticipou property.
        /// </summary>
        [DataMember()]
        public bool naoParticipou {
            get {
                return this._naoParticipou;
            }
            set {
                if ((this._naoParticipou != value)) {
                    this.RaiseDataMemberChanging("naoParticipou");
                    this.ValidateProperty("naoParticipou", value);
                    this._naoParticipou = value;
                    this.RaiseDataMemberChanged("naoParticipou");
                }
            }
        }
        private bool _naoParticipou;
        
        /// <summary>
        /// Gets the value of the nome property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        private string _nome;
        
        /// <summary>
        /// Gets the value of the obs property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string obs {
            get {
                return this._obs;
            }
            set {
                if ((this._obs != value)) {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        private string _obs;
        
        /// <summary>
        /// Gets the value of the OrdemServico property.
        /// </summary>
        [Association("OrdemServico_PessoasOrdemServico", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServico OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    this._ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set {
                OrdemServico previous = this.OrdemServico;
                if ((previous != value)) {
                    this.ValidateProperty("OrdemServico", value);
                    if ((previous != null)) {
                        this._ordemServico.Entity = null;
                        previous.PessoasOrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else {
                        this.idOrdemServico = default(int);
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null)) {
                        value.PessoasOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }
        private EntityRef<OrdemServico> _ordemServico;
        
        /// <summary>
        /// Gets the value of the percentual property.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> percentual {
            get {
                return this._percentual;
            }
            set {
                if ((this._percentual != value)) {
                    this.RaiseDataMemberChanging("percentual");
                    this.ValidateProperty("percentual", value);
                    this._percentual = value;
                    this.RaiseDataMemberChanged("percentual");
                }
            }
        }
        private System.Nullable<decimal> _percentual;
        
        /// <summary>
        /// Gets the value of the Pessoa property.
        /// </summary>
        [Association("Pessoa_PessoasOrdemServico", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.PessoasOrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoasOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Gets the value of the sendEMail property.
        /// </summary>
        [DataMember()]
        public bool sendEMail {
            get {
                return this._sendEMail;
            }
            set {
                if ((this._sendEMail != value)) {
                    this.RaiseDataMemberChanging("sendEMail");
                    this.ValidateProperty("sendEMail", value);
                    this._sendEMail = value;
                    this.RaiseDataMemberChanged("sendEMail");
                }
            }
        }
        private bool _sendEMail;
        
        /// <summary>
        /// Gets the value of the sendSMS property.
        /// </summary>
        [DataMember()]
        public bool sendSMS {
            get {
                return this._sendSMS;
            }
            set {
                if ((this._sendSMS != value)) {
                    this.RaiseDataMemberChanging("sendSMS");
                    this.ValidateProperty("sendSMS", value);
                    this._sendSMS = value;
                    this.RaiseDataMemberChanged("sendSMS");
                }
            }
        }
        private bool _sendSMS;
        
        /// <summary>
        /// Gets the value of the setor property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string setor {
            get {
                return this._setor;
            }
            set {
                if ((this._setor != value)) {
                    this.RaiseDataMemberChanging("setor");
                    this.ValidateProperty("setor", value);
                    this._setor = value;
                    this.RaiseDataMemberChanged("setor");
                }
            }
        }
        private string _setor;
        
        /// <summary>
        /// Gets the value of the usuario property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        private string _usuario;
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the key value that uniquely identifies the instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idPessoasOrdemServico;
        }
    }
    
    /// <summary>
    /// The 'PessoasOrdemServicoGenerica' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoasOrdemServicoGenerica : Entity {
        
        public PessoasOrdemServicoGenerica() {
        }
        
        /// <summary>
        /// Gets the value of the auto property.
        /// </summary>
        [DataMember()]
        public bool auto {
            get {
                return this._auto;
            }
            set {
                if ((this._auto != value)) {
                    this.RaiseDataMemberChanging("auto");
                    this.ValidateProperty("auto", value);
                    this._auto = value;
                    this.RaiseDataMemberChanged("auto");
                }
            }
        }
        private bool _auto;
        
        /// <summary>
        /// Gets the value of the idOrdemServicoGenerica property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idOrdemServicoGenerica {
            get {
                return this._idOrdemServicoGenerica;
            }
            set {
                if ((this._idOrdemServicoGenerica != value)) {
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                }
            }
        }
        private int _idOrdemServicoGenerica;
        
        /// <summary>
        /// Gets the value of the idPessoa property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        private int _idPessoa;
        
        /// <summary>
        /// Gets the value of the idPessoasOrdemServicoGenerica property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idPessoasOrdemServicoGenerica {
            get {
                return this._idPessoasOrdemServicoGenerica;
            }
            set {
                if ((this._idPessoasOrdemServicoGenerica != value)) {
                    this.ValidateProperty("idPessoasOrdemServicoGenerica", value);
                    this._idPessoasOrdemServicoGenerica = value;
                    this.RaisePropertyChanged("idPessoasOrdemServicoGenerica");
                }
            }
        }
        private int _idPessoasOrdemServicoGenerica;
        
        /// <summary>
        /// Gets the value of the naoParticipou property.
        /// </summary>
        [DataMember()]
        public bool naoParticipou {
            get {
                return this._naoParticipou;
            }
            set {
                if ((this._naoParticipou != value)) {
                    this.RaiseDataMemberChanging("naoParticipou");
                    this.ValidateProperty("naoParticipou", value);
                    this._naoParticipou = value;
                    this.RaiseDataMemberChanged("naoParticipou");
                }
            }
        }
        private bool _naoParticipou;
        
        /// <summary>
        /// Gets the value of the nome property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        private string _nome;
        
        /// <summary>
        /// Gets the value of the obs property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string obs {
            get {
                return this._obs;
            }
            set {
                if ((this._obs != value)) {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        private string _obs;
        
        /// <summary>
        /// Gets the value of the OrdemServicoGenerica property.
        /// </summary>
        [Association("OrdemServicoGenerica_PessoasOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServicoGenerica OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set {
                OrdemServicoGenerica previous = this.OrdemServicoGenerica;
                if ((previous != value)) {
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    if ((previous != null)) {
                        this._ordemServicoGenerica.Entity = null;
                        previous.PessoasOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else {
                        this.idOrdemServicoGenerica = default(int);
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null)) {
                        value.PessoasOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        
        /// <summary>
        /// Gets the value of the percentual property.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> percentual {
            get {
                return this._percentual;
            }
            set {
                if ((this._percentual != value)) {
                    this.RaiseDataMemberChanging("percentual");
                    this.ValidateProperty("percentual", value);
                    this._percentual = value;
                    this.RaiseDataMemberChanged("percentual");
                }
            }
        }
        private System.Nullable<decimal> _percentual;
        
        /// <summary>
        /// Gets the value of the Pessoa property.
        /// </summary>
        [Association("Pessoa_PessoasOrdemServicoGenerica", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.PessoasOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.PessoasOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Gets the value of the setor property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string setor {
            get {
                return this._setor;
            }
            set {
                if ((this._setor != value)) {
                    this.RaiseDataMemberChanging("setor");
                    this.ValidateProperty("setor", value);
                    this._setor = value;
                    this.RaiseDataMemberChanged("setor");
                }
            }
        }
        private string _setor;
        
        /// <summary>
        /// Gets the value of the usuario property.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        private string _usuario;
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the key value that uniquely identifies the instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idPessoasOrdemServicoGenerica;
        }
    }
}
