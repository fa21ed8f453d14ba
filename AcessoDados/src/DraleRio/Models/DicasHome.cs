/*
 * Client-side RIA Services entity for a DicasHome row with no associations. It holds four string
 * fields, two int fields and an optional byte array. Each setter ignores unchanged values and
 * otherwise raises DataMemberChanging, validates, stores and raises DataMemberChanged, so the base
 * Entity can track originals for updates. The key is an identity value that may be assigned only
 * once.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DicasHome : Entity {
        
        private string _corFonte;
        
        private string _corFundo;
        
        private int _idDicasHome;
        
        private byte[] _imagem;
        
        private string _mensagem;
        
        private int _mensagemFonte;
        
        private string _titulo;
        
        private int _tituloFonte;
        
        /// <summary>
        /// Required and at most 50 characters; corFundo has the same rules.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // Equal strings compare by value here, so re-assigning the same text raises
                // nothing and does not mark the entity modified.
                if ((this._corFonte != value)) {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                if ((this._corFundo != value)) {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        
        /// <summary>
        /// Primary key: Editable(false, AllowInitialValue=true) allows only the first assignment,
        /// and the Identity option marks the value as produced by the database.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDicasHome {
            get {
                return this._idDicasHome;
            }
            set {
                // Only PropertyChanged is raised, so a key assignment is not treated as an edit to
                // a data member.
                if ((this._idDicasHome != value)) {
                    this.ValidateProperty("idDicasHome", value);
                    this._idDicasHome = value;
                    this.RaisePropertyChanged("idDicasHome");
                }
            }
        }
        
        /// <summary>
        /// The inequality check compares array references, not contents. Assigning a new array with
        /// the same bytes counts as a change, while editing the current array in place raises
        /// nothing and is not recorded.
        /// </summary>
        [DataMember()]
        public byte[] imagem {
            get {
                return this._imagem;
            }
            set {
                if ((this._imagem != value)) {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }
        
        /// <summary>
        /// Required with no length limit, unlike titulo, which is optional but capped at 200
        /// characters.
        /// </summary>
        [DataMember()]
        [Required()]
        public string mensagem {
            get {
                return this._mensagem;
            }
            set {
                if ((this._mensagem != value)) {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }
        
        /// <summary>
        /// No range attribute, so zero or negative values pass validation; tituloFonte is the same.
        /// </summary>
        [DataMember()]
        public int mensagemFonte {
            get {
                return this._mensagemFonte;
            }
            set {
                if ((this._mensagemFonte != value)) {
                    this.RaiseDataMemberChanging("mensagemFonte");
                    this.ValidateProperty("mensagemFonte", value);
                    this._mensagemFonte = value;
                    this.RaiseDataMemberChanged("mensagemFonte");
                }
            }
        }
        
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
        
        [DataMember()]
        public int tituloFonte {
            get {
                return this._tituloFonte;
            }
            set {
                if ((this._tituloFonte != value)) {
                    this.RaiseDataMemberChanging("tituloFonte");
                    this.ValidateProperty("tituloFonte", value);
                    this._tituloFonte = value;
                    this.RaiseDataMemberChanged("tituloFonte");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed, the identity the base Entity uses to tell instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._idDicasHome;
        }
    }
}
