/*
 * Client-side RIA Services entity holding one record of text fields, a nullable response code, a
 * nullable event date and a boolean flag, with the identity key idManifestacaoNFE and no
 * associations. Every non-key setter follows the same sequence: return on an unchanged value, call
 * the changing hook, raise the data-member changing notice, validate against the property's
 * attributes, assign, raise changed, then call the changed hook. StringLength attributes cap each
 * text field's length, and since none is Required, null passes validation for every string.
 * GetIdentity reports the key.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ManifestacaoNFE : Entity
    {
        
        /// <summary>
        /// Capped at 10 characters by the attribute on ambiente.
        /// </summary>
        private string _ambiente;
        
        private string _chaveAcesso;
        
        private string _cnpj;
        
        /// <summary>
        /// Nullable, so null and 0 are different values, and setting 0 over null counts as a
        /// change.
        /// </summary>
        private System.Nullable<int> _codigoResposta;
        
        private string _cpf;
        
        /// <summary>
        /// Nullable date; equality between DateTime values ignores DateTimeKind, so only the ticks
        /// decide whether a set is a change.
        /// </summary>
        private System.Nullable<System.DateTime> _dataEvento;
        
        private string _descricaoEvento;
        
        private string _descricaoResposta;
        
        private string _email;
        
        private string _idLote;
        
        /// <summary>
        /// Identity key; 0 on a new instance until assigned, and read by GetIdentity.
        /// </summary>
        private int _idManifestacaoNFE;
        
        private string _justificativa;
        
        private string _protocolo;
        
        private string _sequencial;
        
        private string _tipoEvento;
        
        /// <summary>
        /// Capped at 2 characters by the attribute on uf.
        /// </summary>
        private string _uf;
        
        private string _versao;
        
        /// <summary>
        /// Plain bool, false on a new instance, so it has no unset state.
        /// </summary>
        private bool _vinculado;
        
        public ManifestacaoNFE()
        {
        }
        
        [DataMember()]
        [StringLength(10)]
        public string ambiente
        {
            get
            {
                return this._ambiente;
            }
            set
            {
                // String inequality compares content ordinally and case-sensitively: "abc" over
                // "ABC" is a change, the same text again is not, and null versus an empty string
                // also differs.
                if ((this._ambiente != value))
                {
                    // The hook receives the new value before validation and before the field
                    // moves.
                    this.OnambienteChanging(value);
                    this.RaiseDataMemberChanging("ambiente");
                    // The incoming value is checked against StringLength(10) while the field still
                    // holds the old value.
                    this.ValidateProperty("ambiente", value);
                    this._ambiente = value;
                    this.RaiseDataMemberChanged("ambiente");
                    this.OnambienteChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string chaveAcesso
        {
            get
            {
                return this._chaveAcesso;
            }
            set
            {
                // Same ordinal comparison as ambiente, so a value differing only in letter case
                // still runs the full sequence.
                if ((this._chaveAcesso != value))
                {
                    this.OnchaveAcessoChanging(value);
                    this.RaiseDataMemberChanging("chaveAcesso");
                    this.ValidateProperty("chaveAcesso", value);
                    this._chaveAcesso = value;
                    this.RaiseDataMemberChanged("chaveAcesso");
                    this.OnchaveAcessoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string cnpj
        {
            get
            {
                return this._cnpj;
            }
            set
            {
                if ((this._cnpj != value))
                {
                    this.OncnpjChanging(value);
                    this.RaiseDataMemberChanging("cnpj");
                    this.ValidateProperty("cnpj", value);
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
                    this.OncnpjChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> codigoResposta
        {
            get
            {
                return this._codigoResposta;
            }
            set
            {
                // Lifted int? comparison: a code of 0 replacing null, or null replacing 0, is a
                // change; 0 over 0 returns at once.
                if ((this._codigoResposta != value))
                {
                    this.OncodigoRespostaChanging(value);
                    this.RaiseDataMemberChanging("codigoResposta");
                    this.ValidateProperty("codigoResposta", value);
                    this._codigoResposta = value;
                    this.RaiseDataMemberChanged("codigoResposta");
                    this.OncodigoRespostaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string cpf
        {
            get
            {
                return this._cpf;
            }
            set
            {
                if ((this._cpf != value))
                {
                    this.OncpfChanging(value);
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                    this.OncpfChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> dataEvento
        {
            get
            {
                return this._dataEvento;
            }
            set
            {
                // DateTime? comparison: null against any date differs, while two dates with equal
                // ticks but different Kind compare equal and are ignored.
                if ((this._dataEvento != value))
                {
                    this.OndataEventoChanging(value);
                    this.RaiseDataMemberChanging("dataEvento");
                    this.ValidateProperty("dataEvento", value);
                    this._dataEvento = value;
                    this.RaiseDataMemberChanged("dataEvento");
                    this.OndataEventoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string descricaoEvento
        {
            get
            {
                return this._descricaoEvento;
            }
            set
            {
                if ((this._descricaoEvento != value))
                {
                    this.OndescricaoEventoChanging(value);
                    this.RaiseDataMemberChanging("descricaoEvento");
                    this.ValidateProperty("descricaoEvento", value);
                    this._descricaoEvento = value;
                    this.RaiseDataMemberChanged("descricaoEvento");
                    this.OndescricaoEventoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string descricaoResposta
        {
            get
            {
                return this._descricaoResposta;
            }
            set
            {
                if ((this._descricaoResposta != value))
                {
                    this.OndescricaoRespostaChanging(value);
                    this.RaiseDataMemberChanging("descricaoResposta");
                    this.ValidateProperty("descricaoResposta", value);
                    this._descricaoResposta = value;
                    this.RaiseDataMemberChanged("descricaoResposta");
                    this.OndescricaoRespostaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.OnemailChanging(value);
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                    this.OnemailChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string idLote
        {
            get
            {
                return this._idLote;
            }
            set
            {
                if ((this._idLote != value))
                {
                    this.OnidLoteChanging(value);
                    this.RaiseDataMemberChanging("idLote");
                    this.ValidateProperty("idLote", value);
                    this._idLote = value;
                    this.RaiseDataMemberChanged("idLote");
                    this.OnidLoteChanged();
                }
            }
        }
        
        /// <summary>
        /// Only an initial value may be given (Editable false with AllowInitialValue); the database
        /// assigns the identity on insert, and RoundtripOriginal sends the original back with
        /// updates.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idManifestacaoNFE
        {
            get
            {
                return this._idManifestacaoNFE;
            }
            set
            {
                if ((this._idManifestacaoNFE != value))
                {
                    this.OnidManifestacaoNFEChanging(value);
                    // Unlike the other setters, a key change raises no data-member changing or
                    // changed notice, only a property-changed one.
                    this.ValidateProperty("idManifestacaoNFE", value);
                    this._idManifestacaoNFE = value;
                    this.RaisePropertyChanged("idManifestacaoNFE");
                    this.OnidManifestacaoNFEChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string justificativa
        {
            get
            {
                return this._justificativa;
            }
            set
            {
                if ((this._justificativa != value))
                {
                    this.OnjustificativaChanging(value);
                    this.RaiseDataMemberChanging("justificativa");
                    this.ValidateProperty("justificativa", value);
                    this._justificativa = value;
                    this.RaiseDataMemberChanged("justificativa");
                    this.OnjustificativaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string protocolo
        {
            get
            {
                return this._protocolo;
            }
            set
            {
                if ((this._protocolo != value))
                {
                    this.OnprotocoloChanging(value);
                    this.RaiseDataMemberChanging("protocolo");
                    this.ValidateProperty("protocolo", value);
                    this._protocolo = value;
                    this.RaiseDataMemberChanged("protocolo");
                    this.OnprotocoloChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(10)]
        public string sequencial
        {
            get
            {
                return this._sequencial;
            }
            set
            {
                if ((this._sequencial != value))
                {
                    this.OnsequencialChanging(value);
                    this.RaiseDataMemberChanging("sequencial");
                    this.ValidateProperty("sequencial", value);
                    this._sequencial = value;
                    this.RaiseDataMemberChanged("sequencial");
                    this.OnsequencialChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string tipoEvento
        {
            get
            {
                return this._tipoEvento;
            }
            set
            {
                if ((this._tipoEvento != value))
                {
                    this.OntipoEventoChanging(value);
                    this.RaiseDataMemberChanging("tipoEvento");
                    this.ValidateProperty("tipoEvento", value);
                    this._tipoEvento = value;
                    this.RaiseDataMemberChanged("tipoEvento");
                    this.OntipoEventoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(2)]
        public string uf
        {
            get
            {
                return this._uf;
            }
            set
            {
                if ((this._uf != value))
                {
                    this.OnufChanging(value);
                    this.RaiseDataMemberChanging("uf");
                    this.ValidateProperty("uf", value);
                    this._uf = value;
                    this.RaiseDataMemberChanged("uf");
                    this.OnufChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string versao
        {
            get
            {
                return this._versao;
            }
            set
            {
                if ((this._versao != value))
                {
                    this.OnversaoChanging(value);
                    this.RaiseDataMemberChanging("versao");
                    this.ValidateProperty("versao", value);
                    this._versao = value;
                    this.RaiseDataMemberChanged("versao");
                    this.OnversaoChanged();
                }
            }
        }
        
        [DataMember()]
        public bool vinculado
        {
            get
            {
                return this._vinculado;
            }
            set
            {
                // Plain bool comparison: only a false-to-true or true-to-false switch runs the
                // sequence.
                if ((this._vinculado != value))
                {
                    this.OnvinculadoChanging(value);
                    this.RaiseDataMemberChanging("vinculado");
                    this.ValidateProperty("vinculado", value);
                    this._vinculado = value;
                    this.RaiseDataMemberChanged("vinculado");
                    this.OnvinculadoChanged();
                }
            }
        }

        #region Métodos de Extensibilidade
        
        /// <summary>
        /// Each hook pair lets another part of this partial class react before and after a field
        /// changes; a hook with no body elsewhere does nothing and its call is dropped.
        /// </summary>
        partial void OnambienteChanging(string value);

        partial void OnambienteChanged();

        partial void OnchaveAcessoChanging(string value);

        partial void OnchaveAcessoChanged();

        partial void OncnpjChanging(string value);

        partial void OncnpjChanged();

        partial void OncodigoRespostaChanging(System.Nullable<int> value);

        partial void OncodigoRespostaChanged();

        partial void OncpfChanging(string value);

        partial void OncpfChanged();

        partial void OndataEventoChanging(System.Nullable<System.DateTime> value);

        partial void OndataEventoChanged();

        partial void OndescricaoEventoChanging(string value);

        partial void OndescricaoEventoChanged();

        partial void OndescricaoRespostaChanging(string value);

        partial void OndescricaoRespostaChanged();

        partial void OnemailChanging(string value);

        partial void OnemailChanged();

        partial void OnidLoteChanging(string value);

        partial void OnidLoteChanged();

        partial void OnidManifestacaoNFEChanging(int value);

        partial void OnidManifestacaoNFEChanged();

        partial void OnjustificativaChanging(string value);

        partial void OnjustificativaChanged();

        partial void OnprotocoloChanging(string value);

        partial void OnprotocoloChanged();

        partial void OnsequencialChanging(string value);

        partial void OnsequencialChanged();

        partial void OntipoEventoChanging(string value);

        partial void OntipoEventoChanged();

        partial void OnufChanging(string value);

        partial void OnufChanged();

        partial void OnversaoChanging(string value);

        partial void OnversaoChanged();

        partial void OnvinculadoChanging(bool value);

        partial void OnvinculadoChanged();
        #endregion

        /// <summary>
        /// Returns the boxed key, so instances with the same idManifestacaoNFE report equal
        /// identity values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idManifestacaoNFE;
        }
    }
}
