namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Bairros' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Bairros : Entity {
        private int _idBairros;
        private string _nome;
        private Nullable<decimal> _taxa1;
        private Nullable<decimal> _taxa2;
        private Nullable<decimal> _taxa3;
        public Bairros() {
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idBairros {
            get {
                return this._idBairros;
            }
            set {
                if ((this._idBairros != value)) {
                    this.ValidateProperty("idBairros", value);
                    this._idBairros = value;
                    this.RaisePropertyChanged("idBairros");
                }
            }
        }
        [DataMember()]
        [StringLength(60)]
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
        [DataMember()]
        public Nullable<decimal> taxa1 {
            get {
                return this._taxa1;
            }
            set {
                if ((this._taxa1 != value)) {
                    this.RaiseDataMemberChanging("taxa1");
                    this.ValidateProperty("taxa1", value);
                    this._taxa1 = value;
                    this.RaiseDataMemberChanged("taxa1");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> taxa2 {
            get {
                return this._taxa2;
            }
            set {
                if ((this._taxa2 != value)) {
                    this.RaiseDataMemberChanging("taxa2");
                    this.ValidateProperty("taxa2", value);
                    this._taxa2 = value;
                    this.RaiseDataMemberChanged("taxa2");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> taxa3 {
            get {
                return this._taxa3;
            }
            set {
                if ((this._taxa3 != value)) {
                    this.RaiseDataMemberChanging("taxa3");
                    this.ValidateProperty("taxa3", value);
                    this._taxa3 = value;
                    this.RaiseDataMemberChanged("taxa3");
                }
            }
        }
        public override object GetIdentity() {
            return this._idBairros;
        }
    }
    /// <summary>
    /// The 'Balancos' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Balancos : Entity {
        private bool _balancoParcial;
        private bool _contagemPronta;
        private Nullable<System.DateTime> _dataFinalizado;
        private System.DateTime _dataInicio;
        private bool _finalizado;
        private int _idBalancos;
        private string _idu;
        private EntityCollection<ItensBalancos> _itensBalancos;
        private string _obs;
        private EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;
        private decimal _totalCusto;
        private Nullable<decimal> _totalDiferenca;
        private Nullable<decimal> _totalDiferencaVenda;
        private Nullable<decimal> _totalEstoqueCusto;
        private Nullable<decimal> _totalEstoqueCustoNegativo;
        private Nullable<decimal> _totalEstoqueVenda;
        private Nullable<decimal> _totalEstoqueVendaNegativo;
        private decimal _totalVenda;
        private string _usuario;
        public Balancos() {
        }
        [DataMember()]
        public bool balancoParcial {
            get {
                return this._balancoParcial;
            }
            set {
                if ((this._balancoParcial != value)) {
                    this.RaiseDataMemberChanging("balancoParcial");
                    this.ValidateProperty("balancoParcial", value);
                    this._balancoParcial = value;
                    this.RaiseDataMemberChanged("balancoParcial");
                }
            }
        }
        [DataMember()]
        public bool contagemPronta {
            get {
                return this._contagemPronta;
            }
            set {
                if ((this._contagemPronta != value)) {
                    this.RaiseDataMemberChanging("contagemPronta");
                    this.ValidateProperty("contagemPronta", value);
                    this._contagemPronta = value;
                    this.RaiseDataMemberChanged("contagemPronta");
                }
            }
        }
        [DataMember()]
        public Nullable<System.DateTime> dataFinalizado {
            get {
                return this._dataFinalizado;
            }
            set {
                if ((this._dataFinalizado != value)) {
                    this.RaiseDataMemberChanging("dataFinalizado");
                    this.ValidateProperty("dataFinalizado", value);
                    this._dataFinalizado = value;
                    this.RaiseDataMemberChanged("dataFinalizado");
                }
            }
        }
        [DataMember()]
        public System.DateTime dataInicio {
            get {
                return this._dataInicio;
            }
            set {
                if ((this._dataInicio != value)) {
                    this.RaiseDataMemberChanging("dataInicio");
                    this.ValidateProperty("dataInicio", value);
                    this._dataInicio = value;
                    this.RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        [DataMember()]
        public bool finalizado {
            get {
                return this._finalizado;
            }
            set {
                if ((this._finalizado != value)) {
                    this.RaiseDataMemberChanging("finalizado");
                    this.ValidateProperty("finalizado", value);
                    this._finalizado = value;
                    this.RaiseDataMemberChanged("finalizado");
                }
            }
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idBalancos {
            get {
                return this._idBalancos;
            }
            set {
                if ((this._idBalancos != value)) {
                    this.ValidateProperty("idBalancos", value);
                    this._idBalancos = value;
                    this.RaisePropertyChanged("idBalancos");
                }
            }
        }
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
        [Association("Balancos_ItensBalancos", "idBalancos", "idBalancos")]
        [XmlIgnore()]
        public EntityCollection<ItensBalancos> ItensBalancos {
            get {
                if ((this._itensBalancos == null)) {
                    this._itensBalancos = new EntityCollection<ItensBalancos>(this, "ItensBalancos", this.FilterItensBalancos, this.AttachItensBalancos, this.DetachItensBalancos);
                }
                return this._itensBalancos;
            }
        }
        [DataMember()]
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
        [Association("Balancos_ProdutosHistMudanca", "idBalancos", "idBalancos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca {
            get {
                if ((this._produtosHistMudanca == null)) {
                    this._produtosHistMudanca = new EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }
        [DataMember()]
        public decimal totalCusto {
            get {
                return this._totalCusto;
            }
            set {
                if ((this._totalCusto != value)) {
                    this.RaiseDataMemberChanging("totalCusto");
                    this.ValidateProperty("totalCusto", value);
                    this._totalCusto = value;
                    this.RaiseDataMemberChanged("totalCusto");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalDiferenca {
            get {
                return this._totalDiferenca;
            }
            set {
                if ((this._totalDiferenca != value)) {
                    this.RaiseDataMemberChanging("totalDiferenca");
                    this.ValidateProperty("totalDiferenca", value);
                    this._totalDiferenca = value;
                    this.RaiseDataMemberChanged("totalDiferenca");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalDiferencaVenda {
            get {
                return this._totalDiferencaVenda;
            }
            set {
                if ((this._totalDiferencaVenda != value)) {
                    this.RaiseDataMemberChanging("totalDiferencaVenda");
                    this.ValidateProperty("totalDiferencaVenda", value);
                    this._totalDiferencaVenda = value;
                    this.RaiseDataMemberChanged("totalDiferencaVenda");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalEstoqueCusto {
            get {
                return this._totalEstoqueCusto;
            }
            set {
                if ((this._totalEstoqueCusto != value)) {
                    this.RaiseDataMemberChanging("totalEstoqueCusto");
                    this.ValidateProperty("totalEstoqueCusto", value);
                    this._totalEstoqueCusto = value;
                    this.RaiseDataMemberChanged("totalEstoqueCusto");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalEstoqueCustoNegativo {
            get {
                return this._totalEstoqueCustoNegativo;
            }
            set {
                if ((this._totalEstoqueCustoNegativo != value)) {
                    this.RaiseDataMemberChanging("totalEstoqueCustoNegativo");
                    this.ValidateProperty("totalEstoqueCustoNegativo", value);
                    this._totalEstoqueCustoNegativo = value;
                    this.RaiseDataMemberChanged("totalEstoqueCustoNegativo");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalEstoqueVenda {
            get {
                return this._totalEstoqueVenda;
            }
            set {
                if ((this._totalEstoqueVenda != value)) {
                    this.RaiseDataMemberChanging("totalEstoqueVenda");
                    this.ValidateProperty("totalEstoqueVenda", value);
                    this._totalEstoqueVenda = value;
                    this.RaiseDataMemberChanged("totalEstoqueVenda");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> totalEstoqueVendaNegativo {
            get {
                return this._totalEstoqueVendaNegativo;
            }
            set {
                if ((this._totalEstoqueVendaNegativo != value)) {
                    this.RaiseDataMemberChanging("totalEstoqueVendaNegativo");
                    this.ValidateProperty("totalEstoqueVendaNegativo", value);
                    this._totalEstoqueVendaNegativo = value;
                    this.RaiseDataMemberChanged("totalEstoqueVendaNegativo");
                }
            }
        }
        [DataMember()]
        public decimal totalVenda {
            get {
                return this._totalVenda;
            }
            set {
                if ((this._totalVenda != value)) {
                    this.RaiseDataMemberChanging("totalVenda");
                    this.ValidateProperty("totalVenda", value);
                    this._totalVenda = value;
                    this.RaiseDataMemberChanged("totalVenda");
                }
            }
        }
        [DataMember()]
        [StringLength(50)]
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
        private void AttachItensBalancos(ItensBalancos entity) {
            entity.Balancos = this;
        }
        private void DetachItensBalancos(ItensBalancos entity) {
            entity.Balancos = null;
        }
        private bool FilterItensBalancos(ItensBalancos entity) {
            return (entity.idBalancos == this.idBalancos);
        }
        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity) {
            entity.Balancos = this;
        }
        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity) {
            entity.Balancos = null;
        }
        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity) {
            return ((entity.idBalancos == this.idBalancos) 
                        && (entity.idBalancos != null));
        }
        public override object GetIdentity() {
            return this._idBalancos;
        }
    }
    /// <summary>
    /// The 'BonusPessoa' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class BonusPessoa : Entity {
        private Nullable<long> _cnpj;
        private Nullable<long> _cpf;
        private int _idBonusPessoa;
        private EntityCollection<MovimentoBonusPessoa> _movimentoBonusPessoa;
        private string _nome;
        private string _obs;
        private decimal _saldo;
        private decimal _totalCreditos;
        private decimal _totalDebitos;
        public BonusPessoa() {
        }
        [DataMember()]
        public Nullable<long> cnpj {
            get {
                return this._cnpj;
            }
            set {
                if ((this._cnpj != value)) {
                    this.RaiseDataMemberChanging("cnpj");
                    this.ValidateProperty("cnpj", value);
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
                }
            }
        }
        [DataMember()]
        public Nullable<long> cpf {
            get {
                return this._cpf;
            }
            set {
                if ((this._cpf != value)) {
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                }
            }
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idBonusPessoa {
            get {
                return this._idBonusPessoa;
            }
            set {
                if ((this._idBonusPessoa != value)) {
                    this.ValidateProperty("idBonusPessoa", value);
                    this._idBonusPessoa = value;
                    this.RaisePropertyChanged("idBonusPessoa");
                }
            }
        }
        [Association("BonusPessoa_MovimentoBonusPessoa", "idBonusPessoa", "idBonusPessoa")]
        [XmlIgnore()]
        public EntityCollection<MovimentoBonusPessoa> MovimentoBonusPessoa {
            get {
                if ((this._movimentoBonusPessoa == null)) {
                    this._movimentoBonusPessoa = new EntityCollection<MovimentoBonusPessoa>(this, "MovimentoBonusPessoa", this.FilterMovimentoBonusPessoa, this.AttachMovimentoBonusPessoa, this.DetachMovimentoBonusPessoa);
                }
                return this._movimentoBonusPessoa;
            }
        }
        [DataMember()]
        [StringLength(60)]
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
        [DataMember()]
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
        [DataMember()]
        public decimal saldo {
            get {
                return this._saldo;
            }
            set {
                if ((this._saldo != value)) {
                    this.RaiseDataMemberChanging("saldo");
                    this.ValidateProperty("saldo", value);
                    this._saldo = value;
                    this.RaiseDataMemberChanged("saldo");
                }
            }
        }
        [DataMember()]
        public decimal totalCreditos {
            get {
                return this._totalCreditos;
            }
            set {
                if ((this._totalCreditos != value)) {
                    this.RaiseDataMemberChanging("totalCreditos");
                    this.ValidateProperty("totalCreditos", value);
                    this._totalCreditos = value;
                    this.RaiseDataMemberChanged("totalCreditos");
                }
            }
        }
        [DataMember()]
        public decimal totalDebitos {
            get {
                return this._totalDebitos;
            }
            set {
                if ((this._totalDebitos != value)) {
                    this.RaiseDataMemberChanging("totalDebitos");
                    this.ValidateProperty("totalDebitos", value);
                    this._totalDebitos = value;
                    this.RaiseDataMemberChanged("totalDebitos");
                }
            }
        }
        private void AttachMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            entity.BonusPessoa = this;
        }
        private void DetachMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            entity.BonusPessoa = null;
        }
        private bool FilterMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            return ((entity.idBonusPessoa == this.idBonusPessoa) 
                        && (entity.idBonusPessoa != null));
        }
        public override object GetIdentity() {
            return this._idBonusPessoa;
        }
    }
    /// <summary>
    /// The 'CarteirasCedentes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class CarteirasCedentes : Entity {
        private string _carteira;
        private EntityCollection<Cedentes> _cedentes;
        private Nullable<int> _convenio;
        private string _descricao;
        private int _idBancos;
        private int _idCarteirasCedentes;
        private Nullable<int> _modalidade;
        private Nullable<int> _nossoNumero;
        public CarteirasCedentes() {
        }
        [DataMember()]
        [StringLength(50)]
        public string carteira {
            get {
                return this._carteira;
            }
            set {
                if ((this._carteira != value)) {
                    this.RaiseDataMemberChanging("carteira");
                    this.ValidateProperty("carteira", value);
                    this._carteira = value;
                    this.RaiseDataMemberChanged("carteira");
                }
            }
        }
        [Association("CarteirasCedentes_Cedentes", "idCarteirasCedentes", "idCarteirasCedentes")]
        [XmlIgnore()]
        public EntityCollection<Cedentes> Cedentes {
            get {
                if ((this._cedentes == null)) {
                    this._cedentes = new EntityCollection<Cedentes>(this, "Cedentes", this.FilterCedentes, this.AttachCedentes, this.DetachCedentes);
                }
                return this._cedentes;
            }
        }
        [DataMember()]
        public Nullable<int> convenio {
            get {
                return this._convenio;
            }
            set {
                if ((this._convenio != value)) {
                    this.RaiseDataMemberChanging("convenio");
                    this.ValidateProperty("convenio", value);
                    this._convenio = value;
                    this.RaiseDataMemberChanged("convenio");
                }
            }
        }
        [DataMember()]
        [StringLength(200)]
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
        [DataMember()]
        public int idBancos {
            get {
                return this._idBancos;
            }
            set {
                if ((this._idBancos != value)) {
                    this.RaiseDataMemberChanging("idBancos");
                    this.ValidateProperty("idBancos", value);
                    this._idBancos = value;
                    this.RaiseDataMemberChanged("idBancos");
                }
            }
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idCarteirasCedentes {
            get {
                return this._idCarteirasCedentes;
            }
            set {
                if ((this._idCarteirasCedentes != value)) {
                    this.ValidateProperty("idCarteirasCedentes", value);
                    this._idCarteirasCedentes = value;
                    this.RaisePropertyChanged("idCarteirasCedentes");
                }
            }
        }
        [DataMember()]
        public Nullable<int> modalidade {
            get {
                return this._modalidade;
            }
            set {
                if ((this._modalidade != value)) {
                    this.RaiseDataMemberChanging("modalidade");
                    this.ValidateProperty("modalidade", value);
                    this._modalidade = value;
                    this.RaiseDataMemberChanged("modalidade");
                }
            }
        }
        [DataMember()]
        public Nullable<int> nossoNumero {
            get {
                return this._nossoNumero;
            }
            set {
                if ((this._nossoNumero != value)) {
                    this.RaiseDataMemberChanging("nossoNumero");
                    this.ValidateProperty("nossoNumero", value);
                    this._nossoNumero = value;
                    this.RaiseDataMemberChanged("nossoNumero");
                }
            }
        }
        private void AttachCedentes(Cedentes entity) {
            entity.CarteirasCedentes = this;
        }
        private void DetachCedentes(Cedentes entity) {
            entity.CarteirasCedentes = null;
        }
        private bool FilterCedentes(Cedentes entity) {
            return ((entity.idCarteirasCedentes == this.idCarteirasCedentes) 
                        && (entity.idCarteirasCedentes != null));
        }
        public override object GetIdentity() {
            return this._idCarteirasCedentes;
        }
        
        [Association("Bancos_CarteirasCedentes", "idBancos", "idBancos", IsForeignKey=true)]
        [XmlIgnore()]
        public Bancos Bancos {
            get {
                if ((this._bancos == null)) {
                    this._bancos = new EntityRef<Bancos>(this, "Bancos", this.FilterBancos);
                }
                return this._bancos.Entity;
            }
            set {
                Bancos previous = this.Bancos;
                if ((previous != value)) {
                    this.ValidateProperty("Bancos", value);
                    if ((previous != null)) {
                        this._bancos.Entity = null;
                        previous.CarteirasCedentes.Remove(this);
                    }
                    if ((value != null)) {
                        this.idBancos = value.idBancos;
                    }
                    else {
                        this.idBancos = default(int);
                    }
                    this._bancos.Entity = value;
                    if ((value != null)) {
                        value.CarteirasCedentes.Add(this);
                    }
                    this.RaisePropertyChanged("Bancos");
                }
            }
        }
        
        private EntityRef<Bancos> _bancos;
        
        private bool FilterBancos(Bancos entity) {
            return (entity.idBancos == this.idBancos);
        }
    }
}
