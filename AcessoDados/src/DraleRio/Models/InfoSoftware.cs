/*
 * Client-side entity with a single record of program and developer data: company identification
 * numbers, contact details, two key strings, a 32-character MD5 code and fields naming the PAF-ECF
 * program, its report number and versions. It has no associations. Every property is a serialized
 * data member whose setter ignores an equal value and otherwise raises data-member changing,
 * validates against the property's attributes, stores and raises changed. The exception is the
 * database-generated key, which only validates and raises property-changed. Required fields carry
 * Portuguese error messages, which are the texts validation reports for a missing value.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Informações sobre o programa e o desenvolvedor - Infomações para o regime PAF-ECF (Programa aplicativo Fiscal).
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class InfoSoftware : Entity
    {
        /// <summary>
        /// The two inscription numbers are nullable, so an absent number is held as null rather
        /// than as 0.
        /// </summary>
        private string _chavePrivada;
        private string _chavePublica;
        private long _cnpj;
        private string _codigoMD5;
        private string _denominacaoEmpresa;
        private string _endereco;
        private int _idInfoSoftware;
        private Nullable<long> _inscricaoEstadual;
        private Nullable<long> _inscricaoMunicipal;
        private string _nomeComercial;
        private string _nomePAFECF;
        private string _numeroLaudoPAFECF;
        private string _pessoaContato;
        private string _telefone;
        private string _versaoERPAFECF;
        private string _versaoPAFECF;
        /// <summary>
        /// Required with a custom message and at most 300 characters; Required rejects null and
        /// empty strings alike.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Chave Privada")]
        [StringLength(300)]
        public string chavePrivada
        {
            get
            {
                return this._chavePrivada;
            }
            set
            {
                // String != compares by value, so setting identical key text again skips
                // validation and events.
                if ((this._chavePrivada != value))
                {
                    this.RaiseDataMemberChanging("chavePrivada");
                    this.ValidateProperty("chavePrivada", value);
                    this._chavePrivada = value;
                    this.RaiseDataMemberChanged("chavePrivada");
                }
            }
        }
        
        /// <summary>
        /// Same rules as the private key field: required, custom message, 300-character limit.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Chave Pública")]
        [StringLength(300)]
        public string chavePublica
        {
            get
            {
                return this._chavePublica;
            }
            set
            {
                if ((this._chavePublica != value))
                {
                    this.RaiseDataMemberChanging("chavePublica");
                    this.ValidateProperty("chavePublica", value);
                    this._chavePublica = value;
                    this.RaiseDataMemberChanged("chavePublica");
                }
            }
        }
        
        /// <summary>
        /// Only Display is applied, giving the label CNPJ; no range or length attribute exists, so
        /// any long, including 0, passes validation, and every 14-digit number fits.
        /// </summary>
        [DataMember()]
        [Display(Name="CNPJ")]
        public long cnpj
        {
            get
            {
                return this._cnpj;
            }
            set
            {
                if ((this._cnpj != value))
                {
                    // The changing and changed calls wrap the assignment so the edit is recorded
                    // by change tracking.
                    this.RaiseDataMemberChanging("cnpj");
                    this.ValidateProperty("cnpj", value);
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
                }
            }
        }
        
        /// <summary>
        /// Thirty-two characters is the length of an MD5 digest written in hexadecimal (16 bytes,
        /// two digits each); the attribute bounds only the length, not the characters used.
        /// </summary>
        [DataMember()]
        [StringLength(32)]
        public string codigoMD5
        {
            get
            {
                return this._codigoMD5;
            }
            set
            {
                if ((this._codigoMD5 != value))
                {
                    this.RaiseDataMemberChanging("codigoMD5");
                    this.ValidateProperty("codigoMD5", value);
                    this._codigoMD5 = value;
                    this.RaiseDataMemberChanged("codigoMD5");
                }
            }
        }
        
        /// <summary>
        /// Required, with a 40-character limit that is tighter than the 200 allowed for the
        /// commercial name.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Denominação da Empresa")]
        [StringLength(40)]
        public string denominacaoEmpresa
        {
            get
            {
                return this._denominacaoEmpresa;
            }
            set
            {
                if ((this._denominacaoEmpresa != value))
                {
                    this.RaiseDataMemberChanging("denominacaoEmpresa");
                    this.ValidateProperty("denominacaoEmpresa", value);
                    this._denominacaoEmpresa = value;
                    this.RaiseDataMemberChanged("denominacaoEmpresa");
                }
            }
        }
        
        /// <summary>
        /// endereco has no validation attributes, so ValidateProperty has no rule to apply and any
        /// length is accepted here.
        /// </summary>
        [DataMember()]
        public string endereco
        {
            get
            {
                return this._endereco;
            }
            set
            {
                if ((this._endereco != value))
                {
                    this.RaiseDataMemberChanging("endereco");
                    this.ValidateProperty("endereco", value);
                    this._endereco = value;
                    this.RaiseDataMemberChanged("endereco");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database as an identity, so a newly created entity starts
        /// with the int default 0; AllowInitialValue permits setting it once and editing is
        /// otherwise disallowed.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idInfoSoftware
        {
            get
            {
                return this._idInfoSoftware;
            }
            set
            {
                if ((this._idInfoSoftware != value))
                {
                    // Unlike every other setter in this class, the key does not raise the
                    // data-member changing and changed calls.
                    this.ValidateProperty("idInfoSoftware", value);
                    this._idInfoSoftware = value;
                    this.RaisePropertyChanged("idInfoSoftware");
                }
            }
        }
        
        [DataMember()]
        public Nullable<long> inscricaoEstadual
        {
            get
            {
                return this._inscricaoEstadual;
            }
            set
            {
                // Lifted != on Nullable<long>: null to null counts as equal and skips the body,
                // while null to 0 counts as a change.
                if ((this._inscricaoEstadual != value))
                {
                    this.RaiseDataMemberChanging("inscricaoEstadual");
                    this.ValidateProperty("inscricaoEstadual", value);
                    this._inscricaoEstadual = value;
                    this.RaiseDataMemberChanged("inscricaoEstadual");
                }
            }
        }
        
        [DataMember()]
        public Nullable<long> inscricaoMunicipal
        {
            get
            {
                return this._inscricaoMunicipal;
            }
            set
            {
                // Same nullable comparison as inscricaoEstadual, and likewise no validation
                // attributes.
                if ((this._inscricaoMunicipal != value))
                {
                    this.RaiseDataMemberChanging("inscricaoMunicipal");
                    this.ValidateProperty("inscricaoMunicipal", value);
                    this._inscricaoMunicipal = value;
                    this.RaiseDataMemberChanged("inscricaoMunicipal");
                }
            }
        }
        
        /// <summary>
        /// Required with a custom message and limited to 200 characters.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Nome Comercial")]
        [StringLength(200)]
        public string nomeComercial
        {
            get
            {
                return this._nomeComercial;
            }
            set
            {
                if ((this._nomeComercial != value))
                {
                    this.RaiseDataMemberChanging("nomeComercial");
                    this.ValidateProperty("nomeComercial", value);
                    this._nomeComercial = value;
                    this.RaiseDataMemberChanged("nomeComercial");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 40 characters, so null is valid.
        /// </summary>
        [DataMember()]
        [StringLength(40)]
        public string nomePAFECF
        {
            get
            {
                return this._nomePAFECF;
            }
            set
            {
                if ((this._nomePAFECF != value))
                {
                    this.RaiseDataMemberChanging("nomePAFECF");
                    this.ValidateProperty("nomePAFECF", value);
                    this._nomePAFECF = value;
                    this.RaiseDataMemberChanged("nomePAFECF");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 20 characters.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string numeroLaudoPAFECF
        {
            get
            {
                return this._numeroLaudoPAFECF;
            }
            set
            {
                if ((this._numeroLaudoPAFECF != value))
                {
                    this.RaiseDataMemberChanging("numeroLaudoPAFECF");
                    this.ValidateProperty("numeroLaudoPAFECF", value);
                    this._numeroLaudoPAFECF = value;
                    this.RaiseDataMemberChanged("numeroLaudoPAFECF");
                }
            }
        }
        
        /// <summary>
        /// Required contact name, up to 200 characters.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Pessoa para Contato")]
        [StringLength(200)]
        public string pessoaContato
        {
            get
            {
                return this._pessoaContato;
            }
            set
            {
                if ((this._pessoaContato != value))
                {
                    this.RaiseDataMemberChanging("pessoaContato");
                    this.ValidateProperty("pessoaContato", value);
                    this._pessoaContato = value;
                    this.RaiseDataMemberChanged("pessoaContato");
                }
            }
        }
        
        /// <summary>
        /// The phone is stored as free text of up to 200 characters, with no format check beyond
        /// Required.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Telefone")]
        [StringLength(200)]
        public string telefone
        {
            get
            {
                return this._telefone;
            }
            set
            {
                if ((this._telefone != value))
                {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        /// <summary>
        /// At most 4 characters: "0105" fits, but "01.05" fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(4)]
        public string versaoERPAFECF
        {
            get
            {
                return this._versaoERPAFECF;
            }
            set
            {
                if ((this._versaoERPAFECF != value))
                {
                    this.RaiseDataMemberChanging("versaoERPAFECF");
                    this.ValidateProperty("versaoERPAFECF", value);
                    this._versaoERPAFECF = value;
                    this.RaiseDataMemberChanged("versaoERPAFECF");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 10 characters.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string versaoPAFECF
        {
            get
            {
                return this._versaoPAFECF;
            }
            set
            {
                if ((this._versaoPAFECF != value))
                {
                    this.RaiseDataMemberChanging("versaoPAFECF");
                    this.ValidateProperty("versaoPAFECF", value);
                    this._versaoPAFECF = value;
                    this.RaiseDataMemberChanged("versaoPAFECF");
                }
            }
        }
        
        /// <summary>
        /// The boxed key serves as the identity of the record.
        /// </summary>
        public override object GetIdentity()
        {
            return _idInfoSoftware;
        }
    }
}
