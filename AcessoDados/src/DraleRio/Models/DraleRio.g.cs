#pragma warning disable 1591

namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ImagensAnimais' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ImagensAnimais : Entity {
        
        #region Animais of type Animais
        
        
        private EntityRef<Animais> _animais;
        
        /// <summary>
        /// The Animais of this ImagensAnimais.
        /// </summary>
        [Association("Animais_ImagensAnimais", "idAnimais", "idAnimais", IsForeignKey=true)]
        [XmlIgnore()]
        public Animais Animais {
            get {
                if ((this._animais == null)) {
                    this._animais = new EntityRef<Animais>(this, "Animais", this.FilterAnimais);
                }
                return this._animais.Entity;
            }
            set {
                Animais previous = this.Animais;
                if ((previous != value)) {
                    this.ValidateProperty("Animais", value);
                    if ((previous != null)) {
                        this._animais.Entity = null;
                        previous.ImagensAnimais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idAnimais = value.idAnimais;
                    }
                    else {
                        this.idAnimais = default(Nullable<int>);
                    }
                    this._animais.Entity = value;
                    if ((value != null)) {
                        value.ImagensAnimais.Add(this);
                    }
                    this.RaisePropertyChanged("Animais");
                }
            }
        }
        #endregion
        
        #region dataFoto
        
        
        private Nullable<System.DateTime> _dataFoto;
        
        /// <summary>
        /// The dataFoto of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataFoto {
            get {
                return this._dataFoto;
            }
            set {
                if ((this._dataFoto != value)) {
                    this.RaiseDataMemberChanging("dataFoto");
                    this.ValidateProperty("dataFoto", value);
                    this._dataFoto = value;
                    this.RaiseDataMemberChanged("dataFoto");
                }
            }
        }
        #endregion
        
        #region descricao
        
        
        private string _descricao;
        
        /// <summary>
        /// The descricao of this ImagensAnimais.
        /// </summary>
        [DataMember()]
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
        #endregion
        
        #region foto
        
        
        private byte[] _foto;
        
        /// <summary>
        /// The foto of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        public byte[] foto {
            get {
                return this._foto;
            }
            set {
                if ((this._foto != value)) {
                    this.RaiseDataMemberChanging("foto");
                    this.ValidateProperty("foto", value);
                    this._foto = value;
                    this.RaiseDataMemberChanged("foto");
                }
            }
        }
        #endregion
        
        #region fotoPeq
        
        
        private byte[] _fotoPeq;
        
        /// <summary>
        /// The fotoPeq of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        public byte[] fotoPeq {
            get {
                return this._fotoPeq;
            }
            set {
                if ((this._fotoPeq != value)) {
                    this.RaiseDataMemberChanging("fotoPeq");
                    this.ValidateProperty("fotoPeq", value);
                    this._fotoPeq = value;
                    this.RaiseDataMemberChanged("fotoPeq");
                }
            }
        }
        #endregion
        
        #region idAnimais
        
        
        private Nullable<int> _idAnimais;
        
        /// <summary>
        /// The idAnimais of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idAnimais {
            get {
                return this._idAnimais;
            }
            set {
                if ((this._idAnimais != value)) {
                    this.RaiseDataMemberChanging("idAnimais");
                    this.ValidateProperty("idAnimais", value);
                    this._idAnimais = value;
                    this.RaiseDataMemberChanged("idAnimais");
                }
            }
        }
        #endregion
        
        #region idImagensAnimais
        
        
        private int _idImagensAnimais;
        
        /// <summary>
        /// The idImagensAnimais of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idImagensAnimais {
            get {
                return this._idImagensAnimais;
            }
            set {
                if ((this._idImagensAnimais != value)) {
                    this.ValidateProperty("idImagensAnimais", value);
                    this._idImagensAnimais = value;
                    this.RaisePropertyChanged("idImagensAnimais");
                }
            }
        }
        #endregion
        
        #region iduAnimais
        
        
        private string _iduAnimais;
        
        /// <summary>
        /// The iduAnimais of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduAnimais {
            get {
                return this._iduAnimais;
            }
            set {
                if ((this._iduAnimais != value)) {
                    this.RaiseDataMemberChanging("iduAnimais");
                    this.ValidateProperty("iduAnimais", value);
                    this._iduAnimais = value;
                    this.RaiseDataMemberChanged("iduAnimais");
                }
            }
        }
        #endregion
        
        #region pathFisico
        
        
        private string _pathFisico;
        
        /// <summary>
        /// The pathFisico of this ImagensAnimais.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pathFisico {
            get {
                return this._pathFisico;
            }
            set {
                if ((this._pathFisico != value)) {
                    this.RaiseDataMemberChanging("pathFisico");
                    this.ValidateProperty("pathFisico", value);
                    this._pathFisico = value;
                    this.RaiseDataMemberChanged("pathFisico");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the value of the key for this ImagensAnimais.
        /// </summary>
        public override object GetIdentity() {
            return this._idImagensAnimais;
        }

        #region Association Filter Methods
        
        private bool FilterAnimais(Animais entity) {
            return (entity.idAnimais == this.idAnimais);
        }
        #endregion
    }
    
    /// <summary>
    /// The 'ImagensOS' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ImagensOS : Entity {
        
        #region dataFoto
        
        
        private Nullable<System.DateTime> _dataFoto;
        
        /// <summary>
        /// The dataFoto of this ImagensOS.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataFoto {
            get {
                return this._dataFoto;
            }
            set {
                if ((this._dataFoto != value)) {
                    this.RaiseDataMemberChanging("dataFoto");
                    this.ValidateProperty("dataFoto", value);
                    this._dataFoto = value;
                    this.RaiseDataMemberChanged("dataFoto");
                }
            }
        }
        #endregion
        
        #region descricao
        
        
        private string _descricao;
        
        /// <summary>
        /// The descricao of this ImagensOS.
        /// </summary>
        [DataMember()]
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
        #endregion
        
        #region foto
        
        
        private byte[] _foto;
        
        /// <summary>
        /// The foto of this ImagensOS.
        /// </summary>
        [DataMember()]
        public byte[] foto {
            get {
                return this._foto;
            }
            set {
                if ((this._foto != value)) {
                    this.RaiseDataMemberChanging("foto");
                    this.ValidateProperty("foto", value);
                    this._foto = value;
                    this.RaiseDataMemberChanged("foto");
                }
            }
        }
        #endregion
        
        #region idAnalista
        
        
        private Nullable<int> _idAnalista;
        
        /// <summary>
        /// The idAnalista of this ImagensOS.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idAnalista {
            get {
                return this._idAnalista;
            }
            set {
                if ((this._idAnalista != value)) {
                    this.RaiseDataMemberChanging("idAnalista");
                    this.ValidateProperty("idAnalista", value);
                    this._idAnalista = value;
                    this.RaiseDataMemberChanged("idAnalista");
                }
            }
        }
        #endregion
        
        #region idImagensOS
        
        
        private int _idImagensOS;
        
        /// <summary>
        /// The idImagensOS of this ImagensOS.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idImagensOS {
            get {
                return this._idImagensOS;
            }
            set {
                if ((this._idImagensOS != value)) {
                    this.ValidateProperty("idImagensOS", value);
                    this._idImagensOS = value;
                    this.RaisePropertyChanged("idImagensOS");
                }
            }
        }
        #endregion
        
        #region idOS
        
        
        private Nullable<int> _idOS;
        
        /// <summary>
        /// The idOS of this ImagensOS.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idOS {
            get {
                return this._idOS;
            }
            set {
                if ((this._idOS != value)) {
                    this.RaiseDataMemberChanging("idOS");
                    this.ValidateProperty("idOS", value);
                    this._idOS = value;
                    this.RaiseDataMemberChanged("idOS");
                }
            }
        }
        #endregion
        
        #region idOSGenerica
        
        
        private Nullable<int> _idOSGenerica;
        
        /// <summary>
        /// The idOSGenerica of this ImagensOS.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idOSGenerica {
            get {
                return this._idOSGenerica;
            }
            set {
                if ((this._idOSGenerica != value)) {
                    this.RaiseDataMemberChanging("idOSGenerica");
                    this.ValidateProperty("idOSGenerica", value);
                    this._idOSGenerica = value;
                    this.RaiseDataMemberChanged("idOSGenerica");
                }
            }
        }
        #endregion
        
        #region idu
        
        
        private string _idu;
        
        /// <summary>
        /// The idu of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idu {
            get {
                return this._idu;
            }
            set {
                if ((this._idu != value)) {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        #endregion
        
        #region iduOS
        
        
        private string _iduOS;
        
        /// <summary>
        /// The iduOS of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOS {
            get {
                return this._iduOS;
            }
            set {
                if ((this._iduOS != value)) {
                    this.RaiseDataMemberChanging("iduOS");
                    this.ValidateProperty("iduOS", value);
                    this._iduOS = value;
                    this.RaiseDataMemberChanged("iduOS");
                }
            }
        }
        #endregion
        
        #region iduOSGenerica
        
        
        private string _iduOSGenerica;
        
        /// <summary>
        /// The iduOSGenerica of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOSGenerica {
            get {
                return this._iduOSGenerica;
            }
            set {
                if ((this._iduOSGenerica != value)) {
                    this.RaiseDataMemberChanging("iduOSGenerica");
                    this.ValidateProperty("iduOSGenerica", value);
                    this._iduOSGenerica = value;
                    this.RaiseDataMemberChanged("iduOSGenerica");
                }
            }
        }
        #endregion
        
        #region iduSolucao
        
        
        private string _iduSolucao;
        
        /// <summary>
        /// The iduSolucao of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduSolucao {
            get {
                return this._iduSolucao;
            }
            set {
                if ((this._iduSolucao != value)) {
                    this.RaiseDataMemberChanging("iduSolucao");
                    this.ValidateProperty("iduSolucao", value);
                    this._iduSolucao = value;
                    this.RaiseDataMemberChanged("iduSolucao");
                }
            }
        }
        #endregion
        
        #region invisivel
        
        
        private bool _invisivel;
        
        /// <summary>
        /// The invisivel of this ImagensOS.
        /// </summary>
        [DataMember()]
        public bool invisivel {
            get {
                return this._invisivel;
            }
            set {
                if ((this._invisivel != value)) {
                    this.RaiseDataMemberChanging("invisivel");
                    this.ValidateProperty("invisivel", value);
                    this._invisivel = value;
                    this.RaiseDataMemberChanged("invisivel");
                }
            }
        }
        #endregion
        
        #region lixo
        
        
        private bool _lixo;
        
        /// <summary>
        /// The lixo of this ImagensOS.
        /// </summary>
        [DataMember()]
        public bool lixo {
            get {
                return this._lixo;
            }
            set {
                if ((this._lixo != value)) {
                    this.RaiseDataMemberChanging("lixo");
                    this.ValidateProperty("lixo", value);
                    this._lixo = value;
                    this.RaiseDataMemberChanged("lixo");
                }
            }
        }
        #endregion
        
        #region nomePasta
        
        
        private string _nomePasta;
        
        /// <summary>
        /// The nomePasta of this ImagensOS.
        /// </summary>
        [DataMember()]
        public string nomePasta {
            get {
                return this._nomePasta;
            }
            set {
                if ((this._nomePasta != value)) {
                    this.RaiseDataMemberChanging("nomePasta");
                    this.ValidateProperty("nomePasta", value);
                    this._nomePasta = value;
                    this.RaiseDataMemberChanged("nomePasta");
                }
            }
        }
        #endregion
        
        #region observacao
        
        
        private string _observacao;
        
        /// <summary>
        /// The observacao of this ImagensOS.
        /// </summary>
        [DataMember()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        #endregion
        
        #region OrdemServico of type OrdemServico
        
        
        private EntityRef<OrdemServico> _ordemServico;
        
        /// <summary>
        /// The OrdemServico of this ImagensOS.
        /// </summary>
        [Association("OrdemServico_ImagensOS", "idOS", "idOrdemServico", IsForeignKey=true)]
        [XmlIgnore()]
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
                        previous.ImagensOS.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOS = value.idOrdemServico;
                    }
                    else {
                        this.idOS = default(Nullable<int>);
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null)) {
                        value.ImagensOS.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }
        #endregion
        
        #region OrdemServicoGenerica of type OrdemServicoGenerica
        
        
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        
        /// <summary>
        /// The OrdemServicoGenerica of this ImagensOS.
        /// </summary>
        [Association("OrdemServicoGenerica_ImagensOS", "idOSGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        [XmlIgnore()]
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
                        previous.ImagensOS.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOSGenerica = value.idOrdemServicoGenerica;
                    }
                    else {
                        this.idOSGenerica = default(Nullable<int>);
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null)) {
                        value.ImagensOS.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }
        #endregion
        
        #region padrao
        
        
        private bool _padrao;
        
        /// <summary>
        /// The padrao of this ImagensOS.
        /// </summary>
        [DataMember()]
        public bool padrao {
            get {
                return this._padrao;
            }
            set {
                if ((this._padrao != value)) {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }
        #endregion
        
        #region pathFisico
        
        
        private string _pathFisico;
        
        /// <summary>
        /// The pathFisico of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pathFisico {
            get {
                return this._pathFisico;
            }
            set {
                if ((this._pathFisico != value)) {
                    this.RaiseDataMemberChanging("pathFisico");
                    this.ValidateProperty("pathFisico", value);
                    this._pathFisico = value;
                    this.RaiseDataMemberChanged("pathFisico");
                }
            }
        }
        #endregion
        
        #region Pessoa of type Pessoa
        
        
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// The Pessoa of this ImagensOS.
        /// </summary>
        [Association("Pessoa_ImagensOS", "idAnalista", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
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
                        previous.ImagensOS.Remove(this);
                    }
                    if ((value != null)) {
                        this.idAnalista = value.idPessoa;
                    }
                    else {
                        this.idAnalista = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.ImagensOS.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        #endregion
        
        #region tamanho
        
        
        private Nullable<long> _tamanho;
        
        /// <summary>
        /// The tamanho of this ImagensOS.
        /// </summary>
        [DataMember()]
        public Nullable<long> tamanho {
            get {
                return this._tamanho;
            }
            set {
                if ((this._tamanho != value)) {
                    this.RaiseDataMemberChanging("tamanho");
                    this.ValidateProperty("tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("tamanho");
                }
            }
        }
        #endregion
        
        #region tamanhoMinhatura
        
        
        private Nullable<long> _tamanhoMinhatura;
        
        /// <summary>
        /// The tamanhoMinhatura of this ImagensOS.
        /// </summary>
        [DataMember()]
        public Nullable<long> tamanhoMinhatura {
            get {
                return this._tamanhoMinhatura;
            }
            set {
                if ((this._tamanhoMinhatura != value)) {
                    this.RaiseDataMemberChanging("tamanhoMinhatura");
                    this.ValidateProperty("tamanhoMinhatura", value);
                    this._tamanhoMinhatura = value;
                    this.RaiseDataMemberChanged("tamanhoMinhatura");
                }
            }
        }
        #endregion
        
        #region titulo
        
        
        private string _titulo;
        
        /// <summary>
        /// The titulo of this ImagensOS.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string titulo {
            get {
                return this._titulo;
            }
            set {
                if ((this._titulo != value)) {
                    this.RaiseDataMemberChanging("titulo");
                    this.ValidateProperty("titulo", value);
                    this._titulo = value;
                    this.RaiseDataMemberChanged("titulo");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the value of the key for this ImagensOS.
        /// </summary>
        public override object GetIdentity() {
            return this._idImagensOS;
        }

        #region Association Filter Methods
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.idOrdemServico == this.idOS);
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.idOrdemServicoGenerica == this.idOSGenerica);
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idAnalista);
        }
        #endregion
    }
}

#pragma warning restore 1591
