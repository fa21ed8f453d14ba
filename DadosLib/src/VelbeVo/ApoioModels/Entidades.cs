// Entidades do serviço OData "apoio" (nomes originais em camelCase); cada alteração de propriedade avisa PropertyChanged,
// que as páginas usam para marcar a entidade como alterada.
using System.ComponentModel;
using Microsoft.OData.Client;

namespace DadosLib.VelbeVo.ApoioModels
{
    [Key("IdAcessoRemoto")]
    [OriginalName("AcessoRemoto")]
    public partial class AcessoRemoto : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the client-side entity types for the OData "apoio" service, one class per entity
        /// set. Every property keeps its value in a private field, and its setter stores the new
        /// value first and only then raises PropertyChanged with the CLR property name. [Key] names
        /// the property that identifies an entity to the OData client, and [OriginalName] maps each
        /// C# name to the camelCase name used on the wire. The types refer to each other through
        /// plain integer ids such as IdModulos, IdTelas and IdUsuarios. AcessoRemoto and OS are
        /// also linked by navigation properties, and OS holds a Usuarios reference.
        /// </summary>
        [OriginalName("idAcessoRemoto")]
        public int IdAcessoRemoto
        {
            get { return _IdAcessoRemoto; }
            // IdAcessoRemoto is the property named by [Key] on this class, so the client addresses
            // this record by this integer. It is also the value an OS stores in its nullable
            // IdAcessoRemoto when it points here. A new instance starts at 0 until a value is
            // assigned or loaded.
            set { _IdAcessoRemoto = value; OnPropertyChanged("IdAcessoRemoto"); }
        }
        private int _IdAcessoRemoto;

        /// <summary>
        /// IdComputador is free text: the setter checks no format or length, so any string, null
        /// included, is stored and announced as-is.
        /// </summary>
        [OriginalName("idComputador")]
        public string IdComputador
        {
            get { return _IdComputador; }
            set { _IdComputador = value; OnPropertyChanged("IdComputador"); }
        }
        private string _IdComputador;

        /// <summary>
        /// SenhaAcesso is a plain string with no transformation in its getter or setter, so the
        /// value read back is exactly the value last assigned.
        /// </summary>
        [OriginalName("senhaAcesso")]
        public string SenhaAcesso
        {
            get { return _SenhaAcesso; }
            set { _SenhaAcesso = value; OnPropertyChanged("SenhaAcesso"); }
        }
        private string _SenhaAcesso;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        /// <summary>
        /// Ativo is a bool field, so a freshly constructed AcessoRemoto reads as inactive (false)
        /// until it is set or filled from the service.
        /// </summary>
        [OriginalName("ativo")]
        public bool Ativo
        {
            get { return _Ativo; }
            set { _Ativo = value; OnPropertyChanged("Ativo"); }
        }
        private bool _Ativo;

        /// <summary>
        /// UsaECF, UsaNota55, UsaNota65, UsaNotaSAT, UsaImp, UsaImpNaoFiscal, CertificadoA1 and
        /// CertificadoA3 are independent flags. Nothing in this class stops several of them from
        /// being true at once, and each one starts as false.
        /// </summary>
        [OriginalName("usaECF")]
        public bool UsaECF
        {
            get { return _UsaECF; }
            set { _UsaECF = value; OnPropertyChanged("UsaECF"); }
        }
        private bool _UsaECF;

        [OriginalName("usaNota55")]
        public bool UsaNota55
        {
            get { return _UsaNota55; }
            set { _UsaNota55 = value; OnPropertyChanged("UsaNota55"); }
        }
        private bool _UsaNota55;

        [OriginalName("usaNota65")]
        public bool UsaNota65
        {
            get { return _UsaNota65; }
            set { _UsaNota65 = value; OnPropertyChanged("UsaNota65"); }
        }
        private bool _UsaNota65;

        [OriginalName("usaNotaSAT")]
        public bool UsaNotaSAT
        {
            get { return _UsaNotaSAT; }
            set { _UsaNotaSAT = value; OnPropertyChanged("UsaNotaSAT"); }
        }
        private bool _UsaNotaSAT;

        [OriginalName("usaImp")]
        public bool UsaImp
        {
            get { return _UsaImp; }
            set { _UsaImp = value; OnPropertyChanged("UsaImp"); }
        }
        private bool _UsaImp;

        [OriginalName("usaImpNaoFiscal")]
        public bool UsaImpNaoFiscal
        {
            get { return _UsaImpNaoFiscal; }
            set { _UsaImpNaoFiscal = value; OnPropertyChanged("UsaImpNaoFiscal"); }
        }
        private bool _UsaImpNaoFiscal;

        /// <summary>
        /// CertificadoA1 and CertificadoA3 are separate bools rather than one choice, so both can
        /// be true or both false. Code that reads them has to decide what either combination means.
        /// </summary>
        [OriginalName("certificadoA1")]
        public bool CertificadoA1
        {
            get { return _CertificadoA1; }
            set { _CertificadoA1 = value; OnPropertyChanged("CertificadoA1"); }
        }
        private bool _CertificadoA1;

        [OriginalName("certificadoA3")]
        public bool CertificadoA3
        {
            get { return _CertificadoA3; }
            set { _CertificadoA3 = value; OnPropertyChanged("CertificadoA3"); }
        }
        private bool _CertificadoA3;

        /// <summary>
        /// NomeImp matches UsaImp by name, and NomeImpNaoFiscal matches UsaImpNaoFiscal, but no
        /// code in this class links them. A name can be set while its flag is false, and the
        /// reverse.
        /// </summary>
        [OriginalName("nomeImp")]
        public string NomeImp
        {
            get { return _NomeImp; }
            set { _NomeImp = value; OnPropertyChanged("NomeImp"); }
        }
        private string _NomeImp;

        [OriginalName("nomeImpNaoFiscal")]
        public string NomeImpNaoFiscal
        {
            get { return _NomeImpNaoFiscal; }
            set { _NomeImpNaoFiscal = value; OnPropertyChanged("NomeImpNaoFiscal"); }
        }
        private string _NomeImpNaoFiscal;

        /// <summary>
        /// SenhaCertificado is stored and returned unchanged, and it is announced through
        /// PropertyChanged like every other property here.
        /// </summary>
        [OriginalName("senhaCertificado")]
        public string SenhaCertificado
        {
            get { return _SenhaCertificado; }
            set { _SenhaCertificado = value; OnPropertyChanged("SenhaCertificado"); }
        }
        private string _SenhaCertificado;

        /// <summary>
        /// This navigation property has no [OriginalName], so the client uses the C# name "OS"
        /// unchanged on the wire. It holds the OS rows that belong to this AcessoRemoto.
        /// </summary>
        public global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.OS> OS
        {
            get { return _OS; }
            // The setter replaces the whole collection reference and raises PropertyChanged("OS").
            // Adding or removing items in the existing collection does not go through this setter,
            // so those changes raise no PropertyChanged on AcessoRemoto.
            set { _OS = value; OnPropertyChanged("OS"); }
        }
        /// <summary>
        /// The field is initialized with an empty collection, so callers can read OS, loop over it
        /// or add to it without a null check. It stays non-null unless null is assigned through the
        /// setter.
        /// </summary>
        private global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.OS> _OS = new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.OS>();

        /// <summary>
        /// The event has no handlers until something subscribes. Until then, OnPropertyChanged does
        /// nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            // The handlers run synchronously on the thread that called the setter. A handler that
            // throws sends the exception back out of the setter, and by then the field already
            // holds the new value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdOS")]
    [OriginalName("OS")]
    public partial class OS : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdOS is the key of OS. Like the other int keys in this file, it reads 0 on a new
        /// instance until one is assigned.
        /// </summary>
        [OriginalName("idOS")]
        public int IdOS
        {
            get { return _IdOS; }
            set { _IdOS = value; OnPropertyChanged("IdOS"); }
        }
        private int _IdOS;

        /// <summary>
        /// DataOS is a non-nullable DateTimeOffset. If it is never set, it keeps
        /// default(DateTimeOffset), and that value is sent like any real date; it does not read as
        /// missing.
        /// </summary>
        [OriginalName("dataOS")]
        public global::System.DateTimeOffset DataOS
        {
            get { return _DataOS; }
            set { _DataOS = value; OnPropertyChanged("DataOS"); }
        }
        private global::System.DateTimeOffset _DataOS;

        /// <summary>
        /// CorFonte is kept as text, and nothing here parses or checks it.
        /// </summary>
        [OriginalName("corFonte")]
        public string CorFonte
        {
            get { return _CorFonte; }
            set { _CorFonte = value; OnPropertyChanged("CorFonte"); }
        }
        private string _CorFonte;

        /// <summary>
        /// IdLicencas, IdModulos, IdTelas, IdUsuarios and IdScriptSuportes are non-nullable ints,
        /// so an unset one reads 0 rather than null. Their names match the keys of Licencas,
        /// Modulos, Telas, Usuarios and ScriptSuportes, but only Usuarios also has a navigation
        /// property on OS.
        /// </summary>
        [OriginalName("idLicencas")]
        public int IdLicencas
        {
            get { return _IdLicencas; }
            set { _IdLicencas = value; OnPropertyChanged("IdLicencas"); }
        }
        private int _IdLicencas;

        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        [OriginalName("idTelas")]
        public int IdTelas
        {
            get { return _IdTelas; }
            set { _IdTelas = value; OnPropertyChanged("IdTelas"); }
        }
        private int _IdTelas;

        /// <summary>
        /// IdUsuarios and the Usuarios navigation property further down are set on their own.
        /// Assigning a Usuarios object does not update IdUsuarios, and assigning IdUsuarios does
        /// not load or clear Usuarios.
        /// </summary>
        [OriginalName("idUsuarios")]
        public int IdUsuarios
        {
            get { return _IdUsuarios; }
            set { _IdUsuarios = value; OnPropertyChanged("IdUsuarios"); }
        }
        private int _IdUsuarios;

        [OriginalName("idScriptSuportes")]
        public int IdScriptSuportes
        {
            get { return _IdScriptSuportes; }
            set { _IdScriptSuportes = value; OnPropertyChanged("IdScriptSuportes"); }
        }
        private int _IdScriptSuportes;

        /// <summary>
        /// Funcionario, Dificuldade, Solucao and Obs are plain text fields with no length or
        /// content checks in this class.
        /// </summary>
        [OriginalName("funcionario")]
        public string Funcionario
        {
            get { return _Funcionario; }
            set { _Funcionario = value; OnPropertyChanged("Funcionario"); }
        }
        private string _Funcionario;

        [OriginalName("dificuldade")]
        public string Dificuldade
        {
            get { return _Dificuldade; }
            set { _Dificuldade = value; OnPropertyChanged("Dificuldade"); }
        }
        private string _Dificuldade;

        [OriginalName("solucao")]
        public string Solucao
        {
            get { return _Solucao; }
            set { _Solucao = value; OnPropertyChanged("Solucao"); }
        }
        private string _Solucao;

        [OriginalName("obs")]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; OnPropertyChanged("Obs"); }
        }
        private string _Obs;

        /// <summary>
        /// Unlike the other ids on OS, IdAcessoRemoto is Nullable&lt;int&gt;, so null can mean the
        /// OS has no AcessoRemoto. 0 remains a separate, ordinary value. When it has a value, it
        /// matches AcessoRemoto.IdAcessoRemoto, which is a plain int.
        /// </summary>
        [OriginalName("idAcessoRemoto")]
        public global::System.Nullable<int> IdAcessoRemoto
        {
            get { return _IdAcessoRemoto; }
            set { _IdAcessoRemoto = value; OnPropertyChanged("IdAcessoRemoto"); }
        }
        private global::System.Nullable<int> _IdAcessoRemoto;

        /// <summary>
        /// This single-entity navigation property has no [OriginalName], so its wire name is
        /// "Usuarios". Setting it raises PropertyChanged("Usuarios") only, and the IdUsuarios field
        /// stays as it was.
        /// </summary>
        public global::DadosLib.VelbeVo.ApoioModels.Usuarios Usuarios
        {
            get { return _Usuarios; }
            set { _Usuarios = value; OnPropertyChanged("Usuarios"); }
        }
        private global::DadosLib.VelbeVo.ApoioModels.Usuarios _Usuarios;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            // Same raise pattern as in AcessoRemoto: a null-conditional invoke, so nothing happens
            // when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdAjudas")]
    [OriginalName("Ajudas")]
    public partial class Ajudas : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdAjudas is the key. Ajudas also carries IdTelas and IdModulos as non-nullable ints, so
        /// each help entry has both values, 0 when unset.
        /// </summary>
        [OriginalName("idAjudas")]
        public int IdAjudas
        {
            get { return _IdAjudas; }
            set { _IdAjudas = value; OnPropertyChanged("IdAjudas"); }
        }
        private int _IdAjudas;

        [OriginalName("titulo")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; OnPropertyChanged("Titulo"); }
        }
        private string _Titulo;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        /// <summary>
        /// LinkVideo is stored as a string with no URI parsing, so malformed text is accepted and
        /// kept as given.
        /// </summary>
        [OriginalName("linkVideo")]
        public string LinkVideo
        {
            get { return _LinkVideo; }
            set { _LinkVideo = value; OnPropertyChanged("LinkVideo"); }
        }
        private string _LinkVideo;

        /// <summary>
        /// Ajudas, Telas and ScriptSuportes each hold IdTelas and IdModulos. Nothing here checks
        /// that the module in an Ajudas row is the same module its Telas row points to.
        /// </summary>
        [OriginalName("idTelas")]
        public int IdTelas
        {
            get { return _IdTelas; }
            set { _IdTelas = value; OnPropertyChanged("IdTelas"); }
        }
        private int _IdTelas;

        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdAtividades")]
    [OriginalName("Atividades")]
    public partial class Atividades : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdAtividades is the key for activity records, and the other three fields of Atividades
        /// are free text.
        /// </summary>
        [OriginalName("idAtividades")]
        public int IdAtividades
        {
            get { return _IdAtividades; }
            set { _IdAtividades = value; OnPropertyChanged("IdAtividades"); }
        }
        private int _IdAtividades;

        [OriginalName("mensagem")]
        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; OnPropertyChanged("Mensagem"); }
        }
        private string _Mensagem;

        /// <summary>
        /// Numero is a string, so any ordering done on it compares text: "10" sorts before "9"
        /// because '1' comes before '9'.
        /// </summary>
        [OriginalName("numero")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; OnPropertyChanged("Numero"); }
        }
        private string _Numero;

        [OriginalName("detalhes")]
        public string Detalhes
        {
            get { return _Detalhes; }
            set { _Detalhes = value; OnPropertyChanged("Detalhes"); }
        }
        private string _Detalhes;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdAtualizacaoModulos")]
    [OriginalName("AtualizacaoModulos")]
    public partial class AtualizacaoModulos : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdAtualizacaoModulos is the key. DataAtualizacao is non-nullable, so an update record
        /// always carries a date, which is default(DateTimeOffset) when never set.
        /// </summary>
        [OriginalName("idAtualizacaoModulos")]
        public int IdAtualizacaoModulos
        {
            get { return _IdAtualizacaoModulos; }
            set { _IdAtualizacaoModulos = value; OnPropertyChanged("IdAtualizacaoModulos"); }
        }
        private int _IdAtualizacaoModulos;

        [OriginalName("dataAtualizacao")]
        public global::System.DateTimeOffset DataAtualizacao
        {
            get { return _DataAtualizacao; }
            set { _DataAtualizacao = value; OnPropertyChanged("DataAtualizacao"); }
        }
        private global::System.DateTimeOffset _DataAtualizacao;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        [OriginalName("detalhes")]
        public string Detalhes
        {
            get { return _Detalhes; }
            set { _Detalhes = value; OnPropertyChanged("Detalhes"); }
        }
        private string _Detalhes;

        [OriginalName("equipe")]
        public string Equipe
        {
            get { return _Equipe; }
            set { _Equipe = value; OnPropertyChanged("Equipe"); }
        }
        private string _Equipe;

        /// <summary>
        /// Versao is text, so any comparison on it is character by character: "1.10" comes before
        /// "1.9", because at the third character '1' is lower than '9'.
        /// </summary>
        [OriginalName("versao")]
        public string Versao
        {
            get { return _Versao; }
            set { _Versao = value; OnPropertyChanged("Versao"); }
        }
        private string _Versao;

        /// <summary>
        /// IdModulos is nullable on this type, unlike on DemandasSistema or Telas, so an update
        /// record can have no module at all.
        /// </summary>
        [OriginalName("idModulos")]
        public global::System.Nullable<int> IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private global::System.Nullable<int> _IdModulos;

        /// <summary>
        /// CorFonte repeats the same text field found on OS and Modulos. Nothing here ties it to
        /// the value on the related Modulos row.
        /// </summary>
        [OriginalName("corFonte")]
        public string CorFonte
        {
            get { return _CorFonte; }
            set { _CorFonte = value; OnPropertyChanged("CorFonte"); }
        }
        private string _CorFonte;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdDemandasSistema")]
    [OriginalName("DemandasSistema")]
    public partial class DemandasSistema : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdDemandasSistema is the key. DemandasSistemaService sorts on it when OrderBy is 1. Its
        /// Salvar method detaches a modified entity and attaches a clone under the
        /// "DemandasSistema" set, and the two share this key, which is why the detach comes first.
        /// </summary>
        [OriginalName("idDemandasSistema")]
        public int IdDemandasSistema
        {
            get { return _IdDemandasSistema; }
            set { _IdDemandasSistema = value; OnPropertyChanged("IdDemandasSistema"); }
        }
        private int _IdDemandasSistema;

        /// <summary>
        /// DataDemanda always holds a value, while DataSolucao below is nullable and can stay null.
        /// No code in this class sets DataSolucao when Resolvida changes, or the reverse.
        /// </summary>
        [OriginalName("dataDemanda")]
        public global::System.DateTimeOffset DataDemanda
        {
            get { return _DataDemanda; }
            set { _DataDemanda = value; OnPropertyChanged("DataDemanda"); }
        }
        private global::System.DateTimeOffset _DataDemanda;

        [OriginalName("dataSolucao")]
        public global::System.Nullable<global::System.DateTimeOffset> DataSolucao
        {
            get { return _DataSolucao; }
            set { _DataSolucao = value; OnPropertyChanged("DataSolucao"); }
        }
        private global::System.Nullable<global::System.DateTimeOffset> _DataSolucao;

        /// <summary>
        /// The service filters Descricao with Contains on the search text and sorts on it when
        /// OrderBy is 2. A null search text skips the filter entirely, and the query is built on
        /// the client but runs on the server.
        /// </summary>
        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        [OriginalName("solucao")]
        public string Solucao
        {
            get { return _Solucao; }
            set { _Solucao = value; OnPropertyChanged("Solucao"); }
        }
        private string _Solucao;

        [OriginalName("analista")]
        public string Analista
        {
            get { return _Analista; }
            set { _Analista = value; OnPropertyChanged("Analista"); }
        }
        private string _Analista;

        /// <summary>
        /// Resolvida defaults to false, so a newly created demand counts as pending under the
        /// service's filter (Resolvida == false) until it is set to true.
        /// </summary>
        [OriginalName("resolvida")]
        public bool Resolvida
        {
            get { return _Resolvida; }
            set { _Resolvida = value; OnPropertyChanged("Resolvida"); }
        }
        private bool _Resolvida;

        /// <summary>
        /// IdModulos is a required int here, so every demand refers to some module id, and 0 is the
        /// value when none was assigned.
        /// </summary>
        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            // Raising this event is how a change reaches the page that uses the entity. The OData
            // client decides whether the entity counts as modified at save time, and the service's
            // Salvar only re-attaches entities whose state is already Modified.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdLicencas")]
    [OriginalName("Licencas")]
    public partial class Licencas : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdLicencas is the key, and it is the value OS.IdLicencas holds.
        /// </summary>
        [OriginalName("idLicencas")]
        public int IdLicencas
        {
            get { return _IdLicencas; }
            set { _IdLicencas = value; OnPropertyChanged("IdLicencas"); }
        }
        private int _IdLicencas;

        [OriginalName("documento")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; OnPropertyChanged("Documento"); }
        }
        private string _Documento;

        [OriginalName("nomeEmpresa")]
        public string NomeEmpresa
        {
            get { return _NomeEmpresa; }
            set { _NomeEmpresa = value; OnPropertyChanged("NomeEmpresa"); }
        }
        private string _NomeEmpresa;

        [OriginalName("pessoaContato")]
        public string PessoaContato
        {
            get { return _PessoaContato; }
            set { _PessoaContato = value; OnPropertyChanged("PessoaContato"); }
        }
        private string _PessoaContato;

        [OriginalName("telefoneContato")]
        public string TelefoneContato
        {
            get { return _TelefoneContato; }
            set { _TelefoneContato = value; OnPropertyChanged("TelefoneContato"); }
        }
        private string _TelefoneContato;

        [OriginalName("telefoneContato2")]
        public string TelefoneContato2
        {
            get { return _TelefoneContato2; }
            set { _TelefoneContato2 = value; OnPropertyChanged("TelefoneContato2"); }
        }
        private string _TelefoneContato2;

        /// <summary>
        /// EmailContato and EmailContato2 are plain strings, and nothing here checks their format;
        /// the same goes for the two phone fields above them.
        /// </summary>
        [OriginalName("emailContato")]
        public string EmailContato
        {
            get { return _EmailContato; }
            set { _EmailContato = value; OnPropertyChanged("EmailContato"); }
        }
        private string _EmailContato;

        [OriginalName("emailContato2")]
        public string EmailContato2
        {
            get { return _EmailContato2; }
            set { _EmailContato2 = value; OnPropertyChanged("EmailContato2"); }
        }
        private string _EmailContato2;

        /// <summary>
        /// DiaVencimento is an int with no range check, so values such as 0 or 40 are stored and
        /// announced exactly as given.
        /// </summary>
        [OriginalName("diaVencimento")]
        public int DiaVencimento
        {
            get { return _DiaVencimento; }
            set { _DiaVencimento = value; OnPropertyChanged("DiaVencimento"); }
        }
        private int _DiaVencimento;

        /// <summary>
        /// Bloqueado and MensagemBloqueio are independent. A licence can be blocked with an empty
        /// or null message, or carry a message while not blocked.
        /// </summary>
        [OriginalName("bloqueado")]
        public bool Bloqueado
        {
            get { return _Bloqueado; }
            set { _Bloqueado = value; OnPropertyChanged("Bloqueado"); }
        }
        private bool _Bloqueado;

        [OriginalName("mensagemBloqueio")]
        public string MensagemBloqueio
        {
            get { return _MensagemBloqueio; }
            set { _MensagemBloqueio = value; OnPropertyChanged("MensagemBloqueio"); }
        }
        private string _MensagemBloqueio;

        [OriginalName("obs")]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; OnPropertyChanged("Obs"); }
        }
        private string _Obs;

        [OriginalName("nomeAcesso")]
        public string NomeAcesso
        {
            get { return _NomeAcesso; }
            set { _NomeAcesso = value; OnPropertyChanged("NomeAcesso"); }
        }
        private string _NomeAcesso;

        /// <summary>
        /// EndSserv is stored as plain text, and this class neither reads it nor checks it.
        /// </summary>
        [OriginalName("endSserv")]
        public string EndSserv
        {
            get { return _EndSserv; }
            set { _EndSserv = value; OnPropertyChanged("EndSserv"); }
        }
        private string _EndSserv;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdLogErrosSistema")]
    [OriginalName("LogErrosSistema")]
    public partial class LogErrosSistema : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdLogErrosSistema is the key. DataErro is non-nullable, so every error row carries a
        /// date, which is default(DateTimeOffset) if none was set.
        /// </summary>
        [OriginalName("idLogErrosSistema")]
        public int IdLogErrosSistema
        {
            get { return _IdLogErrosSistema; }
            set { _IdLogErrosSistema = value; OnPropertyChanged("IdLogErrosSistema"); }
        }
        private int _IdLogErrosSistema;

        [OriginalName("dataErro")]
        public global::System.DateTimeOffset DataErro
        {
            get { return _DataErro; }
            set { _DataErro = value; OnPropertyChanged("DataErro"); }
        }
        private global::System.DateTimeOffset _DataErro;

        [OriginalName("erro")]
        public string Erro
        {
            get { return _Erro; }
            set { _Erro = value; OnPropertyChanged("Erro"); }
        }
        private string _Erro;

        [OriginalName("detalhes")]
        public string Detalhes
        {
            get { return _Detalhes; }
            set { _Detalhes = value; OnPropertyChanged("Detalhes"); }
        }
        private string _Detalhes;

        /// <summary>
        /// Inside this class, the bare name Uri refers to this string property and not to
        /// System.Uri. Any reference to the framework type here has to be qualified, as the
        /// global:: prefixes elsewhere in this file already are.
        /// </summary>
        [OriginalName("uri")]
        public string Uri
        {
            get { return _Uri; }
            set { _Uri = value; OnPropertyChanged("Uri"); }
        }
        private string _Uri;

        [OriginalName("requestHost")]
        public string RequestHost
        {
            get { return _RequestHost; }
            set { _RequestHost = value; OnPropertyChanged("RequestHost"); }
        }
        private string _RequestHost;

        [OriginalName("hostName")]
        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; OnPropertyChanged("HostName"); }
        }
        private string _HostName;

        /// <summary>
        /// Tratado defaults to false, so a newly created error row starts as not handled until
        /// someone sets it.
        /// </summary>
        [OriginalName("tratado")]
        public bool Tratado
        {
            get { return _Tratado; }
            set { _Tratado = value; OnPropertyChanged("Tratado"); }
        }
        private bool _Tratado;

        /// <summary>
        /// IdModulos is a required int on error rows, while Mensagens and AtualizacaoModulos use a
        /// nullable one, so 0 is the only way to say "no module" here.
        /// </summary>
        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdMensagens")]
    [OriginalName("Mensagens")]
    public partial class Mensagens : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdMensagens is the key of message records.
        /// </summary>
        [OriginalName("idMensagens")]
        public int IdMensagens
        {
            get { return _IdMensagens; }
            set { _IdMensagens = value; OnPropertyChanged("IdMensagens"); }
        }
        private int _IdMensagens;

        [OriginalName("mensagem")]
        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; OnPropertyChanged("Mensagem"); }
        }
        private string _Mensagem;

        [OriginalName("corMensagem")]
        public string CorMensagem
        {
            get { return _CorMensagem; }
            set { _CorMensagem = value; OnPropertyChanged("CorMensagem"); }
        }
        private string _CorMensagem;

        [OriginalName("origem")]
        public string Origem
        {
            get { return _Origem; }
            set { _Origem = value; OnPropertyChanged("Origem"); }
        }
        private string _Origem;

        /// <summary>
        /// DataInicio always has a value, and DataFim below can be null. Nothing in this class
        /// checks that DataFim comes after DataInicio when both are set.
        /// </summary>
        [OriginalName("dataInicio")]
        public global::System.DateTimeOffset DataInicio
        {
            get { return _DataInicio; }
            set { _DataInicio = value; OnPropertyChanged("DataInicio"); }
        }
        private global::System.DateTimeOffset _DataInicio;

        [OriginalName("dataFim")]
        public global::System.Nullable<global::System.DateTimeOffset> DataFim
        {
            get { return _DataFim; }
            set { _DataFim = value; OnPropertyChanged("DataFim"); }
        }
        private global::System.Nullable<global::System.DateTimeOffset> _DataFim;

        [OriginalName("obs")]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; OnPropertyChanged("Obs"); }
        }
        private string _Obs;

        /// <summary>
        /// Ativo and the date range are separate fields. A message can be active with a DataFim
        /// already in the past, and this class does not compare them.
        /// </summary>
        [OriginalName("ativo")]
        public bool Ativo
        {
            get { return _Ativo; }
            set { _Ativo = value; OnPropertyChanged("Ativo"); }
        }
        private bool _Ativo;

        /// <summary>
        /// Versao on messages is text, so any comparison with the Versao on AtualizacaoModulos is a
        /// string comparison, not a numeric one.
        /// </summary>
        [OriginalName("versao")]
        public string Versao
        {
            get { return _Versao; }
            set { _Versao = value; OnPropertyChanged("Versao"); }
        }
        private string _Versao;

        /// <summary>
        /// IdModulos is nullable here, so null means the message is not tied to a module, while 0
        /// is an ordinary id value.
        /// </summary>
        [OriginalName("idModulos")]
        public global::System.Nullable<int> IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private global::System.Nullable<int> _IdModulos;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdModulos")]
    [OriginalName("Modulos")]
    public partial class Modulos : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdModulos is the key of Modulos. It is the value stored in the IdModulos property of
        /// every other entity in this file that has one.
        /// </summary>
        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        /// <summary>
        /// CorFonte is text with no parsing or checking in this class.
        /// </summary>
        [OriginalName("corFonte")]
        public string CorFonte
        {
            get { return _CorFonte; }
            set { _CorFonte = value; OnPropertyChanged("CorFonte"); }
        }
        private string _CorFonte;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdScriptSuportes")]
    [OriginalName("ScriptSuportes")]
    public partial class ScriptSuportes : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdScriptSuportes is the key, and it is the value OS.IdScriptSuportes points to.
        /// ScriptSuportes also carries IdTelas and IdModulos, both required ints.
        /// </summary>
        [OriginalName("idScriptSuportes")]
        public int IdScriptSuportes
        {
            get { return _IdScriptSuportes; }
            set { _IdScriptSuportes = value; OnPropertyChanged("IdScriptSuportes"); }
        }
        private int _IdScriptSuportes;

        [OriginalName("idTelas")]
        public int IdTelas
        {
            get { return _IdTelas; }
            set { _IdTelas = value; OnPropertyChanged("IdTelas"); }
        }
        private int _IdTelas;

        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        [OriginalName("detalhes")]
        public string Detalhes
        {
            get { return _Detalhes; }
            set { _Detalhes = value; OnPropertyChanged("Detalhes"); }
        }
        private string _Detalhes;

        /// <summary>
        /// Dificuldade is a string here and on OS alike, and neither class limits which values it
        /// may hold.
        /// </summary>
        [OriginalName("dificuldade")]
        public string Dificuldade
        {
            get { return _Dificuldade; }
            set { _Dificuldade = value; OnPropertyChanged("Dificuldade"); }
        }
        private string _Dificuldade;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdTelas")]
    [OriginalName("Telas")]
    public partial class Telas : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdTelas is the key of a screen, and IdModulos links it to a module through a required
        /// int.
        /// </summary>
        [OriginalName("idTelas")]
        public int IdTelas
        {
            get { return _IdTelas; }
            set { _IdTelas = value; OnPropertyChanged("IdTelas"); }
        }
        private int _IdTelas;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        [OriginalName("idModulos")]
        public int IdModulos
        {
            get { return _IdModulos; }
            set { _IdModulos = value; OnPropertyChanged("IdModulos"); }
        }
        private int _IdModulos;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdNCMEAN")]
    [OriginalName("NCMEAN")]
    public partial class NCMEAN : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdNCMEAN is the key of the lookup rows that pair a CodigoNCM with a CodigoEAN.
        /// </summary>
        [OriginalName("idNCMEAN")]
        public int IdNCMEAN
        {
            get { return _IdNCMEAN; }
            set { _IdNCMEAN = value; OnPropertyChanged("IdNCMEAN"); }
        }
        private int _IdNCMEAN;

        /// <summary>
        /// CodigoNCM and CodigoEAN are strings, so leading zeros survive: "0123" stays "0123",
        /// where an int would read back as 123.
        /// </summary>
        [OriginalName("codigoNCM")]
        public string CodigoNCM
        {
            get { return _CodigoNCM; }
            set { _CodigoNCM = value; OnPropertyChanged("CodigoNCM"); }
        }
        private string _CodigoNCM;

        [OriginalName("codigoEAN")]
        public string CodigoEAN
        {
            get { return _CodigoEAN; }
            set { _CodigoEAN = value; OnPropertyChanged("CodigoEAN"); }
        }
        private string _CodigoEAN;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        /// <summary>
        /// ImpostoIBPT and ImpostoIBPT2 are Nullable&lt;decimal&gt;, so null (no value) is kept
        /// apart from 0m. Being decimal, a value like 0.1 is stored exactly, with no binary
        /// rounding.
        /// </summary>
        [OriginalName("impostoIBPT")]
        public global::System.Nullable<decimal> ImpostoIBPT
        {
            get { return _ImpostoIBPT; }
            set { _ImpostoIBPT = value; OnPropertyChanged("ImpostoIBPT"); }
        }
        private global::System.Nullable<decimal> _ImpostoIBPT;

        [OriginalName("impostoIBPT2")]
        public global::System.Nullable<decimal> ImpostoIBPT2
        {
            get { return _ImpostoIBPT2; }
            set { _ImpostoIBPT2 = value; OnPropertyChanged("ImpostoIBPT2"); }
        }
        private global::System.Nullable<decimal> _ImpostoIBPT2;

        /// <summary>
        /// Ativo defaults to false, so a freshly constructed NCMEAN row reads as inactive until it
        /// is set.
        /// </summary>
        [OriginalName("ativo")]
        public bool Ativo
        {
            get { return _Ativo; }
            set { _Ativo = value; OnPropertyChanged("Ativo"); }
        }
        private bool _Ativo;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdSuporte")]
    [OriginalName("Suporte")]
    public partial class Suporte : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdSuporte is the key. Descricao, Info and Pessoa are free text with no checks in this
        /// class.
        /// </summary>
        [OriginalName("idSuporte")]
        public int IdSuporte
        {
            get { return _IdSuporte; }
            set { _IdSuporte = value; OnPropertyChanged("IdSuporte"); }
        }
        private int _IdSuporte;

        [OriginalName("descricao")]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; OnPropertyChanged("Descricao"); }
        }
        private string _Descricao;

        [OriginalName("info")]
        public string Info
        {
            get { return _Info; }
            set { _Info = value; OnPropertyChanged("Info"); }
        }
        private string _Info;

        [OriginalName("pessoa")]
        public string Pessoa
        {
            get { return _Pessoa; }
            set { _Pessoa = value; OnPropertyChanged("Pessoa"); }
        }
        private string _Pessoa;

        /// <summary>
        /// Ativo on Suporte follows the same pattern as the other Ativo flags: a bool that starts
        /// false.
        /// </summary>
        [OriginalName("ativo")]
        public bool Ativo
        {
            get { return _Ativo; }
            set { _Ativo = value; OnPropertyChanged("Ativo"); }
        }
        private bool _Ativo;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdUsuarios")]
    [OriginalName("Usuarios")]
    public partial class Usuarios : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// IdUsuarios is the key, and OS.Usuarios holds an instance of this type while
        /// OS.IdUsuarios holds its id.
        /// </summary>
        [OriginalName("idUsuarios")]
        public int IdUsuarios
        {
            get { return _IdUsuarios; }
            set { _IdUsuarios = value; OnPropertyChanged("IdUsuarios"); }
        }
        private int _IdUsuarios;

        [OriginalName("usuario")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; OnPropertyChanged("Usuario"); }
        }
        private string _Usuario;

        /// <summary>
        /// Senha is a plain string, returned exactly as it was assigned, and announced through
        /// PropertyChanged like the other properties.
        /// </summary>
        [OriginalName("senha")]
        public string Senha
        {
            get { return _Senha; }
            set { _Senha = value; OnPropertyChanged("Senha"); }
        }
        private string _Senha;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }

    [Key("IdConsultaPessoaJuridica")]
    [OriginalName("ConsultaPessoaJuridica")]
    public partial class ConsultaPessoaJuridica : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// ConsultaPessoaJuridica declares only its key and the change event, so an instance in
        /// this class body carries just IdConsultaPessoaJuridica.
        /// </summary>
        [OriginalName("idConsultaPessoaJuridica")]
        public int IdConsultaPessoaJuridica
        {
            get { return _IdConsultaPessoaJuridica; }
            set { _IdConsultaPessoaJuridica = value; OnPropertyChanged("IdConsultaPessoaJuridica"); }
        }
        private int _IdConsultaPessoaJuridica;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string property)
        {
            // Same null-conditional raise as in the other entity types, so a change raises nothing
            // when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
