/*
 * Holds a server-supplied record as a client-side RIA Services entity: an int key, a lock flag, a
 * lock message and its colour, a server timestamp and an optional critical-update time. Each
 * non-key setter does nothing unless the value really changes, and otherwise raises the changing
 * notification, validates, stores and raises the changed notification, in that order, so the
 * entity's change tracking sees every real edit. The id key skips that pair and raises only
 * PropertyChanged, and GetIdentity hands the id to the entity container.
 */
namespace DraleRio.MyModels {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// DataMember sets no Name, so the member names on the wire are the property names. Those names
    /// and this contract namespace must match what the server serializes, or the members stay at
    /// their default values.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class InicializacaoDado : Entity {
        
        private System.Nullable<System.DateTime> _atualizacaoCritica;
        
        private bool _bloqueado;
        
        private string _corMensagemBloqueio;
        
        private System.DateTime _dataHoraServidor;
        
        private int _id;

        private string _mensagemBloqueio;
        
        [DataMember()]
        public System.Nullable<System.DateTime> atualizacaoCritica {
            get {
                return this._atualizacaoCritica;
            }
            set {
                // The nullable uses lifted comparison: null against null counts as equal and
                // raises nothing, while null against any date counts as a change.
                if ((this._atualizacaoCritica != value)) {
                    this.RaiseDataMemberChanging("atualizacaoCritica");
                    // Validation gets the incoming value before the field is written, so
                    // validators see the new value while the property still returns the old one.
                    this.ValidateProperty("atualizacaoCritica", value);
                    this._atualizacaoCritica = value;
                    this.RaiseDataMemberChanged("atualizacaoCritica");
                }
            }
        }
        
        [DataMember()]
        public bool bloqueado {
            get {
                return this._bloqueado;
            }
            set {
                if ((this._bloqueado != value)) {
                    this.RaiseDataMemberChanging("bloqueado");
                    this.ValidateProperty("bloqueado", value);
                    this._bloqueado = value;
                    this.RaiseDataMemberChanged("bloqueado");
                }
            }
        }
        
        [DataMember()]
        public string corMensagemBloqueio {
            get {
                return this._corMensagemBloqueio;
            }
            set {
                if ((this._corMensagemBloqueio != value)) {
                    this.RaiseDataMemberChanging("corMensagemBloqueio");
                    this.ValidateProperty("corMensagemBloqueio", value);
                    this._corMensagemBloqueio = value;
                    this.RaiseDataMemberChanged("corMensagemBloqueio");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime dataHoraServidor {
            get {
                return this._dataHoraServidor;
            }
            set {
                // DateTime inequality compares ticks only. A value that differs from the stored
                // one only in Kind, such as the same ticks marked local instead of UTC, is treated
                // as unchanged and is not stored.
                if ((this._dataHoraServidor != value)) {
                    this.RaiseDataMemberChanging("dataHoraServidor");
                    this.ValidateProperty("dataHoraServidor", value);
                    this._dataHoraServidor = value;
                    this.RaiseDataMemberChanged("dataHoraServidor");
                }
            }
        }
        
        /// <summary>
        /// The key may be assigned only as an initial value, and RoundtripOriginal keeps its
        /// original to send back. Its setter raises plain PropertyChanged instead of the
        /// changing/changed pair the other members use.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMember()]
        public string mensagemBloqueio {
            get {
                return this._mensagemBloqueio;
            }
            set {
                if ((this._mensagemBloqueio != value)) {
                    this.RaiseDataMemberChanging("mensagemBloqueio");
                    this.ValidateProperty("mensagemBloqueio", value);
                    this._mensagemBloqueio = value;
                    this.RaiseDataMemberChanged("mensagemBloqueio");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed int key. Every instance whose id was never assigned reports the
        /// same identity, 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
