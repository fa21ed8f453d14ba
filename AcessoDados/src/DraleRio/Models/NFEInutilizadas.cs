/*
 * Holds one NFEInutilizadas record on the client side of a domain service as a flat set of tracked
 * values with no links to other entities. Each setter returns at once when the new value equals
 * the stored one. Otherwise it validates the value against the property's attributes and stores it
 * between the change notifications the base Entity uses to record edits. The idNFEInutilizadas key
 * is set without those notifications and is the value GetIdentity reports.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    // Implementation of the NFEInutilizadas entity.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class NFEInutilizadas : Entity {
        
        /// <summary>
        /// Nullable, so an unset ambiente is null rather than 0.
        /// </summary>
        private System.Nullable<int> _ambiente;
        
        private string _ano;
        
        private string _cnpj;
        
        private System.Nullable<int> _codigoResposta;
        
        /// <summary>
        /// Both timestamps here are nullable, so a record can exist with neither filled, unlike the
        /// non-nullable data of NFEImportadas.
        /// </summary>
        private System.Nullable<System.DateTime> _data;
        
        private System.Nullable<System.DateTime> _dataRecebimento;
        
        private string _descricaoResposta;
        
        private string _id;
        
        /// <summary>
        /// Primary key; it holds 0 on a new record until the database assigns it.
        /// </summary>
        private int _idNFEInutilizadas;
        
        private string _idu;
        
        private string _justificativa;
        
        private string _modelo;
        
        /// <summary>
        /// Nothing relates nf_final to nf_inicial: either may be null, and the code does not
        /// require the start to be at most the end.
        /// </summary>
        private System.Nullable<int> _nf_final;
        
        private System.Nullable<int> _nf_inicial;
        
        private string _protocolo;
        
        private System.Nullable<int> _serie;
        
        private string _uf;
        
        private string _versao;
        
        private string _versaoApp;

        public NFEInutilizadas() {
        }
        
        /// <summary>
        /// Setting null when the value is already null does nothing, because lifted != treats two
        /// nulls as equal.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ambiente {
            get {
                return this._ambiente;
            }
            set {
                if ((this._ambiente != value)) {
                    this.RaiseDataMemberChanging("ambiente");
                    this.ValidateProperty("ambiente", value);
                    this._ambiente = value;
                    this.RaiseDataMemberChanged("ambiente");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2): a two-character value passes and a three-character one fails
        /// ValidateProperty; null passes because StringLength does not check null.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string ano {
            get {
                return this._ano;
            }
            set {
                if ((this._ano != value)) {
                    this.RaiseDataMemberChanging("ano");
                    this.ValidateProperty("ano", value);
                    this._ano = value;
                    this.RaiseDataMemberChanged("ano");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters; no format is checked beyond the length.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string cnpj {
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
        
        /// <summary>
        /// codigoResposta and descricaoResposta are independent; nothing requires one when the
        /// other is set.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> codigoResposta {
            get {
                return this._codigoResposta;
            }
            set {
                if ((this._codigoResposta != value)) {
                    this.RaiseDataMemberChanging("codigoResposta");
                    this.ValidateProperty("codigoResposta", value);
                    this._codigoResposta = value;
                    this.RaiseDataMemberChanged("codigoResposta");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> data {
            get {
                return this._data;
            }
            set {
                // Nullable DateTime comparison ignores Kind, so the same ticks with a different
                // Kind count as unchanged and raise nothing.
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> dataRecebimento {
            get {
                return this._dataRecebimento;
            }
            set {
                if ((this._dataRecebimento != value)) {
                    this.RaiseDataMemberChanging("dataRecebimento");
                    this.ValidateProperty("dataRecebimento", value);
                    this._dataRecebimento = value;
                    this.RaiseDataMemberChanged("dataRecebimento");
                }
            }
        }
        
        /// <summary>
        /// 255 characters, the largest limit on this entity, shared with justificativa.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string descricaoResposta {
            get {
                return this._descricaoResposta;
            }
            set {
                if ((this._descricaoResposta != value)) {
                    this.RaiseDataMemberChanging("descricaoResposta");
                    this.ValidateProperty("descricaoResposta", value);
                    this._descricaoResposta = value;
                    this.RaiseDataMemberChanged("descricaoResposta");
                }
            }
        }
        
        /// <summary>
        /// An ordinary 50-character string, not the key; the key is idNFEInutilizadas.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("id");
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("id");
                }
            }
        }
        
        /// <summary>
        /// The key may be given an initial value but not edited afterward. DatabaseGenerated
        /// Identity means the database supplies it on insert.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idNFEInutilizadas {
            get {
                return this._idNFEInutilizadas;
            }
            set {
                // Only PropertyChanged is raised, not the Changing/Changed pair, so assigning the
                // key is not recorded as an edit.
                if ((this._idNFEInutilizadas != value)) {
                    this.ValidateProperty("idNFEInutilizadas", value);
                    this._idNFEInutilizadas = value;
                    this.RaisePropertyChanged("idNFEInutilizadas");
                }
            }
        }
        
        /// <summary>
        /// Carries the same 50-character limit as id and protocolo.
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
        
        /// <summary>
        /// Up to 255 characters; a 256-character value fails ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string justificativa {
            get {
                return this._justificativa;
            }
            set {
                if ((this._justificativa != value)) {
                    this.RaiseDataMemberChanging("justificativa");
                    this.ValidateProperty("justificativa", value);
                    this._justificativa = value;
                    this.RaiseDataMemberChanged("justificativa");
                }
            }
        }
        
        /// <summary>
        /// Allows at most 3 characters.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string modelo {
            get {
                return this._modelo;
            }
            set {
                if ((this._modelo != value)) {
                    this.RaiseDataMemberChanging("modelo");
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so the end of the range may be left unset.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> nf_final {
            get {
                return this._nf_final;
            }
            set {
                if ((this._nf_final != value)) {
                    this.RaiseDataMemberChanging("nf_final");
                    this.ValidateProperty("nf_final", value);
                    this._nf_final = value;
                    this.RaiseDataMemberChanged("nf_final");
                }
            }
        }
        
        /// <summary>
        /// Nullable like nf_final; no range or sign rule is applied.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> nf_inicial {
            get {
                return this._nf_inicial;
            }
            set {
                if ((this._nf_inicial != value)) {
                    this.RaiseDataMemberChanging("nf_inicial");
                    this.ValidateProperty("nf_inicial", value);
                    this._nf_inicial = value;
                    this.RaiseDataMemberChanged("nf_inicial");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters and stored as text.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string protocolo {
            get {
                return this._protocolo;
            }
            set {
                if ((this._protocolo != value)) {
                    this.RaiseDataMemberChanging("protocolo");
                    this.ValidateProperty("protocolo", value);
                    this._protocolo = value;
                    this.RaiseDataMemberChanged("protocolo");
                }
            }
        }
        
        /// <summary>
        /// Numeric, unlike modelo and ano, which are strings.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> serie {
            get {
                return this._serie;
            }
            set {
                if ((this._serie != value)) {
                    this.RaiseDataMemberChanging("serie");
                    this.ValidateProperty("serie", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("serie");
                }
            }
        }
        
        /// <summary>
        /// At most 2 characters, the same limit as ano.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string uf {
            get {
                return this._uf;
            }
            set {
                if ((this._uf != value)) {
                    this.RaiseDataMemberChanging("uf");
                    this.ValidateProperty("uf", value);
                    this._uf = value;
                    this.RaiseDataMemberChanged("uf");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters, while versaoApp below allows only 20.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string versao {
            get {
                return this._versao;
            }
            set {
                if ((this._versao != value)) {
                    this.RaiseDataMemberChanging("versao");
                    this.ValidateProperty("versao", value);
                    this._versao = value;
                    this.RaiseDataMemberChanged("versao");
                }
            }
        }
        
        /// <summary>
        /// A 21-character value fails ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string versaoApp {
            get {
                return this._versaoApp;
            }
            set {
                if ((this._versaoApp != value)) {
                    this.RaiseDataMemberChanging("versaoApp");
                    this.ValidateProperty("versaoApp", value);
                    this._versaoApp = value;
                    this.RaiseDataMemberChanged("versaoApp");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, which is 0 for every unsaved instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idNFEInutilizadas;
        }
    }
}
