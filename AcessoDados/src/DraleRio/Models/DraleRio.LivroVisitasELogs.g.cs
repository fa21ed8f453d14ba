namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class LivroVisitas : Entity {
        
        private System.Nullable<System.DateTime> _dataVisita;
        
        private string _email;
        
        private string _endereco;
        
        private System.Nullable<System.DateTime> _horaVisita;
        
        private int _idLivroVisitas;
        
        private System.Nullable<int> _idPessoa;
        
        private string _nome;
        
        private EntityRef<Pessoa> _pessoa;
        
        private string _resultado;
        
        private string _telefone;
        
        private bool _visitado;
        
        public LivroVisitas() {
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataVisita {
            get {
                return this._dataVisita;
            }
            set {
                if ((this._dataVisita != value)) {
                    this.RaiseDataMemberChanging("dataVisita");
                    this.ValidateProperty("dataVisita", value);
                    this._dataVisita = value;
                    this.RaiseDataMemberChanged("dataVisita");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string endereco {
            get {
                return this._endereco;
            }
            set {
                if ((this._endereco != value)) {
                    this.RaiseDataMemberChanging("endereco");
                    this.ValidateProperty("endereco", value);
                    this._endereco = value;
                    this.RaiseDataMemberChanged("endereco");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> horaVisita {
            get {
                return this._horaVisita;
            }
            set {
                if ((this._horaVisita != value)) {
                    this.RaiseDataMemberChanging("horaVisita");
                    this.ValidateProperty("horaVisita", value);
                    this._horaVisita = value;
                    this.RaiseDataMemberChanged("horaVisita");
                }
            }
        }
        
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idLivroVisitas {
            get {
                return this._idLivroVisitas;
            }
            set {
                if ((this._idLivroVisitas != value)) {
                    this.ValidateProperty("idLivroVisitas", value);
                    this._idLivroVisitas = value;
                    this.RaisePropertyChanged("idLivroVisitas");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idPessoa {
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
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
        
        [AssociationAttribute("Pessoa_LivroVisitas", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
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
                        previous.LivroVisitas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int?);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.LivroVisitas.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string resultado {
            get {
                return this._resultado;
            }
            set {
                if ((this._resultado != value)) {
                    this.RaiseDataMemberChanging("resultado");
                    this.ValidateProperty("resultado", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("resultado");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string telefone {
            get {
                return this._telefone;
            }
            set {
                if ((this._telefone != value)) {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool visitado {
            get {
                return this._visitado;
            }
            set {
                if ((this._visitado != value)) {
                    this.RaiseDataMemberChanging("visitado");
                    this.ValidateProperty("visitado", value);
                    this._visitado = value;
                    this.RaiseDataMemberChanged("visitado");
                }
            }
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        public override object GetIdentity() {
            return this._idLivroVisitas;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class LogAtividades : Entity {
        
        private System.DateTime _data;
        
        private string _descricao;
        
        private System.Nullable<int> _id1;
        
        private System.Nullable<int> _id2;
        
        private int _idLogAtividades;
        
        private System.Nullable<int> _idPessoa;
        
        private System.Nullable<int> _idTipoAtividade;
        
        private string _iduPreVenda;
        
        private string _iduVenda;
        
        private string _nome;
        
        private string _obs;
        
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<Pessoa> _pessoa1;
        
        private EntityRef<Pessoa> _pessoa2;
        
        private bool _sucesso;
        
        private string _usuario;
        
        public LogAtividades() {
        }
        
        [DataMemberAttribute()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> id1 {
            get {
                return this._id1;
            }
            set {
                if ((this._id1 != value)) {
                    this.RaiseDataMemberChanging("id1");
                    this.ValidateProperty("id1", value);
                    this._id1 = value;
                    this.RaiseDataMemberChanged("id1");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> id2 {
            get {
                return this._id2;
            }
            set {
                if ((this._id2 != value)) {
                    this.RaiseDataMemberChanging("id2");
                    this.ValidateProperty("id2", value);
                    this._id2 = value;
                    this.RaiseDataMemberChanged("id2");
                }
            }
        }
        
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idLogAtividades {
            get {
                return this._idLogAtividades;
            }
            set {
                if ((this._idLogAtividades != value)) {
                    this.ValidateProperty("idLogAtividades", value);
                    this._idLogAtividades = value;
                    this.RaisePropertyChanged("idLogAtividades");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idPessoa {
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
        
        [DataMemberAttribute()]
        public System.Nullable<int> idTipoAtividade {
            get {
                return this._idTipoAtividade;
            }
            set {
                if ((this._idTipoAtividade != value)) {
                    this.RaiseDataMemberChanging("idTipoAtividade");
                    this.ValidateProperty("idTipoAtividade", value);
                    this._idTipoAtividade = value;
                    this.RaiseDataMemberChanged("idTipoAtividade");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string iduPreVenda {
            get {
                return this._iduPreVenda;
            }
            set {
                if ((this._iduPreVenda != value)) {
                    this.RaiseDataMemberChanging("iduPreVenda");
                    this.ValidateProperty("iduPreVenda", value);
                    this._iduPreVenda = value;
                    this.RaiseDataMemberChanged("iduPreVenda");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string iduVenda {
            get {
                return this._iduVenda;
            }
            set {
                if ((this._iduVenda != value)) {
                    this.RaiseDataMemberChanging("iduVenda");
                    this.ValidateProperty("iduVenda", value);
                    this._iduVenda = value;
                    this.RaiseDataMemberChanged("iduVenda");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
        
        [DataMemberAttribute()]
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
        
        [AssociationAttribute("Pessoa_LogAtividades", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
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
                        previous.LogAtividades.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int?);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.LogAtividades.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [AssociationAttribute("Pessoa_LogAtividades1", "id1", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Pessoa Pessoa1 {
            get {
                if ((this._pessoa1 == null)) {
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set {
                Pessoa previous = this.Pessoa1;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previous != null)) {
                        this._pessoa1.Entity = null;
                        previous.LogAtividades1.Remove(this);
                    }
                    if ((value != null)) {
                        this.id1 = value.idPessoa;
                    }
                    else {
                        this.id1 = default(int?);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null)) {
                        value.LogAtividades1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        [AssociationAttribute("Pessoa_LogAtividades2", "id2", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Pessoa Pessoa2 {
            get {
                if ((this._pessoa2 == null)) {
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set {
                Pessoa previous = this.Pessoa2;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null)) {
                        this._pessoa2.Entity = null;
                        previous.LogAtividades2.Remove(this);
                    }
                    if ((value != null)) {
                        this.id2 = value.idPessoa;
                    }
                    else {
                        this.id2 = default(int?);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null)) {
                        value.LogAtividades2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool sucesso {
            get {
                return this._sucesso;
            }
            set {
                if ((this._sucesso != value)) {
                    this.RaiseDataMemberChanging("sucesso");
                    this.ValidateProperty("sucesso", value);
                    this._sucesso = value;
                    this.RaiseDataMemberChanged("sucesso");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        private bool FilterPessoa1(Pessoa entity) {
            return (entity.idPessoa == this.id1);
        }
        
        private bool FilterPessoa2(Pessoa entity) {
            return (entity.idPessoa == this.id2);
        }
        
        public override object GetIdentity() {
            return this._idLogAtividades;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class LogErrosAlertas : Entity {
        
        private System.DateTime _data;
        
        private string _detalhes;
        
        private string _erro;
        
        private string _hostName;
        
        private System.Nullable<int> _id1;
        
        private System.Nullable<int> _id2;
        
        private int _idLogErrosAlertas;
        
        private System.Nullable<int> _idPessoa;
        
        private int _idTipoErroAlerta;
        
        private EntityRef<Pessoa> _pessoa;
        
        private string _requestHost;
        
        private string _stackTrace;
        
        private bool _tratado;
        
        private string _uri;
        
        public LogErrosAlertas() {
        }
        
        [DataMemberAttribute()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string detalhes {
            get {
                return this._detalhes;
            }
            set {
                if ((this._detalhes != value)) {
                    this.RaiseDataMemberChanging("detalhes");
                    this.ValidateProperty("detalhes", value);
                    this._detalhes = value;
                    this.RaiseDataMemberChanged("detalhes");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string erro {
            get {
                return this._erro;
            }
            set {
                if ((this._erro != value)) {
                    this.RaiseDataMemberChanging("erro");
                    this.ValidateProperty("erro", value);
                    this._erro = value;
                    this.RaiseDataMemberChanged("erro");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string hostName {
            get {
                return this._hostName;
            }
            set {
                if ((this._hostName != value)) {
                    this.RaiseDataMemberChanging("hostName");
                    this.ValidateProperty("hostName", value);
                    this._hostName = value;
                    this.RaiseDataMemberChanged("hostName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> id1 {
            get {
                return this._id1;
            }
            set {
                if ((this._id1 != value)) {
                    this.RaiseDataMemberChanging("id1");
                    this.ValidateProperty("id1", value);
                    this._id1 = value;
                    this.RaiseDataMemberChanged("id1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> id2 {
            get {
                return this._id2;
            }
            set {
                if ((this._id2 != value)) {
                    this.RaiseDataMemberChanging("id2");
                    this.ValidateProperty("id2", value);
                    this._id2 = value;
                    this.RaiseDataMemberChanged("id2");
                }
            }
        }
        
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idLogErrosAlertas {
            get {
                return this._idLogErrosAlertas;
            }
            set {
                if ((this._idLogErrosAlertas != value)) {
                    this.ValidateProperty("idLogErrosAlertas", value);
                    this._idLogErrosAlertas = value;
                    this.RaisePropertyChanged("idLogErrosAlertas");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idPessoa {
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idTipoErroAlerta {
            get {
                return this._idTipoErroAlerta;
            }
            set {
                if ((this._idTipoErroAlerta != value)) {
                    this.RaiseDataMemberChanging("idTipoErroAlerta");
                    this.ValidateProperty("idTipoErroAlerta", value);
                    this._idTipoErroAlerta = value;
                    this.RaiseDataMemberChanged("idTipoErroAlerta");
                }
            }
        }
        
        [AssociationAttribute("Pessoa_LogErrosAlertas", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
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
                        previous.LogErrosAlertas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int?);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.LogErrosAlertas.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string requestHost {
            get {
                return this._requestHost;
            }
            set {
                if ((this._requestHost != value)) {
                    this.RaiseDataMemberChanging("requestHost");
                    this.ValidateProperty("requestHost", value);
                    this._requestHost = value;
                    this.RaiseDataMemberChanged("requestHost");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string stackTrace {
            get {
                return this._stackTrace;
            }
            set {
                if ((this._stackTrace != value)) {
                    this.RaiseDataMemberChanging("stackTrace");
                    this.ValidateProperty("stackTrace", value);
                    this._stackTrace = value;
                    this.RaiseDataMemberChanged("stackTrace");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool tratado {
            get {
                return this._tratado;
            }
            set {
                if ((this._tratado != value)) {
                    this.RaiseDataMemberChanging("tratado");
                    this.ValidateProperty("tratado", value);
                    this._tratado = value;
                    this.RaiseDataMemberChanged("tratado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string uri {
            get {
                return this._uri;
            }
            set {
                if ((this._uri != value)) {
                    this.RaiseDataMemberChanging("uri");
                    this.ValidateProperty("uri", value);
                    this._uri = value;
                    this.RaiseDataMemberChanged("uri");
                }
            }
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        public override object GetIdentity() {
            return this._idLogErrosAlertas;
        }
        
        [Association("TipoErroAlerta_LogErrosAlertas", "idTipoErroAlerta", "idTipoErroAlerta", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoErroAlerta TipoErroAlerta {
            get {
                if ((this._tipoErroAlerta == null)) {
                    this._tipoErroAlerta = new EntityRef<TipoErroAlerta>(this, "TipoErroAlerta", this.FilterTipoErroAlerta);
                }
                return this._tipoErroAlerta.Entity;
            }
            set {
                TipoErroAlerta previous = this.TipoErroAlerta;
                if ((previous != value)) {
                    this.ValidateProperty("TipoErroAlerta", value);
                    if ((previous != null)) {
                        this._tipoErroAlerta.Entity = null;
                        previous.LogErrosAlertas.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoErroAlerta = value.idTipoErroAlerta;
                    }
                    else {
                        this.idTipoErroAlerta = default(int);
                    }
                    this._tipoErroAlerta.Entity = value;
                    if ((value != null)) {
                        value.LogErrosAlertas.Add(this);
                    }
                    this.RaisePropertyChanged("TipoErroAlerta");
                }
            }
        }
        
        private EntityRef<TipoErroAlerta> _tipoErroAlerta;
        
        private bool FilterTipoErroAlerta(TipoErroAlerta entity) {
            return (entity.idTipoErroAlerta == this.idTipoErroAlerta);
        }
    }
}
