/*
 * Describes one email send record as a client-side entity from WCF RIA Services. It holds the
 * sender, recipient, subject, message, description, an attachment flag, the send date, an ok flag
 * and error text, plus an integer key. Each property setter follows the same sequence: skip when
 * the value is unchanged, announce the change, validate the value, store it, then announce
 * completion. The base Entity class uses these notifications to track edits, and uses GetIdentity
 * to tell instances apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace DraleRio.Models
{
    /// <summary>
    /// The serializer maps members by this contract namespace, so it must match the namespace used
    /// on the service side.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EmaisEnviados : Entity
    {
        
        /// <summary>
        /// Backing fields are written only by the setters below, after validation has passed.
        /// </summary>
        private string _assunto;
        
        private bool _comAnexo;
        
        private Nullable<DateTime> _dataEnvio;
        
        private string _de;
        
        private string _descricao;
        
        private string _erro;
        
        private int _idEmaisEnviados;
        
        private string _mensagem;
        
        private bool _ok;
        
        private string _para;


        [DataMember()]
        public string assunto {
            get {
                return this._assunto;
            }
            set {
                // The equality guard means that assigning the same value raises no events and runs
                // no validation.
                if ((this._assunto != value)) {
                    this.RaiseDataMemberChanging("assunto");
                    // Validation runs before the assignment, so a value the attributes reject
                    // throws and leaves the old value in place.
                    this.ValidateProperty("assunto", value);
                    this._assunto = value;
                    this.RaiseDataMemberChanged("assunto");
                }
            }
        }
        
        [DataMember()]
        public bool comAnexo {
            get {
                return this._comAnexo;
            }
            set {
                if ((this._comAnexo != value)) {
                    this.RaiseDataMemberChanging("comAnexo");
                    this.ValidateProperty("comAnexo", value);
                    this._comAnexo = value;
                    this.RaiseDataMemberChanged("comAnexo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<DateTime> dataEnvio {
            get {
                return this._dataEnvio;
            }
            set {
                // Lifted nullable comparison treats two nulls as equal, so setting null over null
                // does nothing.
                if ((this._dataEnvio != value)) {
                    this.RaiseDataMemberChanging("dataEnvio");
                    this.ValidateProperty("dataEnvio", value);
                    this._dataEnvio = value;
                    this.RaiseDataMemberChanged("dataEnvio");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string de {
            get {
                return this._de;
            }
            set {
                if ((this._de != value)) {
                    this.RaiseDataMemberChanging("de");
                    // The StringLength(20) attribute is checked here. A 21-character sender
                    // throws, while a 20-character one is stored.
                    this.ValidateProperty("de", value);
                    this._de = value;
                    this.RaiseDataMemberChanged("de");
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
        
        /// <summary>
        /// The database generates the key as an identity. The value is editable only as an initial
        /// value, and its original is sent back with updates.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idEmaisEnviados {
            get {
                return this._idEmaisEnviados;
            }
            set {
                if ((this._idEmaisEnviados != value)) {
                    // Unlike the other setters, this one raises no DataMemberChanging or
                    // DataMemberChanged events, only PropertyChanged. Setting the key therefore
                    // skips the data-member change notifications the other properties send.
                    this.ValidateProperty("idEmaisEnviados", value);
                    this._idEmaisEnviados = value;
                    this.RaisePropertyChanged("idEmaisEnviados");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public bool ok {
            get {
                return this._ok;
            }
            set {
                if ((this._ok != value)) {
                    this.RaiseDataMemberChanging("ok");
                    this.ValidateProperty("ok", value);
                    this._ok = value;
                    this.RaiseDataMemberChanged("ok");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string para {
            get {
                return this._para;
            }
            set {
                if ((this._para != value)) {
                    this.RaiseDataMemberChanging("para");
                    this.ValidateProperty("para", value);
                    this._para = value;
                    this.RaiseDataMemberChanged("para");
                }
            }
        }
        
        /// <summary>
        /// Identity is the key value alone. New entities all keep the default 0 until the store
        /// assigns keys, so they report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return idEmaisEnviados;
        }
    }
}
