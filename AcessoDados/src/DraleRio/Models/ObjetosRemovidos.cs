/*
 * Holds one ObjetosRemovidos record on the client side of a domain service as a standalone entity
 * with no associations. Every setter except the key's returns when the value is unchanged.
 * Otherwise it validates the value and stores it between the change notifications the base Entity
 * uses to record edits. The idObjetosRemovidos key is database-generated, set without those
 * notifications, and returned by GetIdentity.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    // Implementation of the ObjetosRemovidos entity.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ObjetosRemovidos : Entity {
        
        /// <summary>
        /// Nullable, so a record may carry no dataRemocao.
        /// </summary>
        private System.Nullable<System.DateTime> _dataRemocao;
        
        /// <summary>
        /// A bare nullable int with no association, so nothing here links it to another entity or
        /// checks that such an entity exists.
        /// </summary>
        private System.Nullable<int> _idObj;
        
        /// <summary>
        /// Primary key; it holds 0 on a new record until the database assigns it.
        /// </summary>
        private int _idObjetosRemovidos;
        
        /// <summary>
        /// Limited to 50 characters by its property; nothing ties it to idObj.
        /// </summary>
        private string _iduObj;
        
        /// <summary>
        /// None of the four objSerializado fields has a StringLength, so each accepts text of any
        /// length on the client.
        /// </summary>
        private string _objSerializado;
        
        private string _objSerializado2;
        
        private string _objSerializado3;
        
        private string _objSerializado4;
        
        private string _tipo;
        
        private string _usuario;

        public ObjetosRemovidos() {
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> dataRemocao {
            get {
                return this._dataRemocao;
            }
            set {
                // Lifted comparison: assigning null over null, or the same instant again, raises
                // nothing.
                if ((this._dataRemocao != value)) {
                    this.RaiseDataMemberChanging("dataRemocao");
                    this.ValidateProperty("dataRemocao", value);
                    this._dataRemocao = value;
                    this.RaiseDataMemberChanged("dataRemocao");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> idObj {
            get {
                return this._idObj;
            }
            set {
                if ((this._idObj != value)) {
                    this.RaiseDataMemberChanging("idObj");
                    this.ValidateProperty("idObj", value);
                    this._idObj = value;
                    this.RaiseDataMemberChanged("idObj");
                }
            }
        }
        
        /// <summary>
        /// The key may be given an initial value but not edited afterward. DatabaseGenerated
        /// Identity means the database fills it on insert.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idObjetosRemovidos {
            get {
                return this._idObjetosRemovidos;
            }
            set {
                // Raises only PropertyChanged, not the Changing/Changed pair, so the key is not
                // recorded as an edited value.
                if ((this._idObjetosRemovidos != value)) {
                    this.ValidateProperty("idObjetosRemovidos", value);
                    this._idObjetosRemovidos = value;
                    this.RaisePropertyChanged("idObjetosRemovidos");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string iduObj {
            get {
                return this._iduObj;
            }
            set {
                if ((this._iduObj != value)) {
                    this.RaiseDataMemberChanging("iduObj");
                    this.ValidateProperty("iduObj", value);
                    this._iduObj = value;
                    this.RaiseDataMemberChanged("iduObj");
                }
            }
        }
        
        /// <summary>
        /// string != compares content, so assigning an equal string, even a different instance, is
        /// ignored.
        /// </summary>
        [DataMember()]
        public string objSerializado {
            get {
                return this._objSerializado;
            }
            set {
                if ((this._objSerializado != value)) {
                    this.RaiseDataMemberChanging("objSerializado");
                    this.ValidateProperty("objSerializado", value);
                    this._objSerializado = value;
                    this.RaiseDataMemberChanged("objSerializado");
                }
            }
        }
        
        [DataMember()]
        public string objSerializado2 {
            get {
                return this._objSerializado2;
            }
            set {
                if ((this._objSerializado2 != value)) {
                    this.RaiseDataMemberChanging("objSerializado2");
                    this.ValidateProperty("objSerializado2", value);
                    this._objSerializado2 = value;
                    this.RaiseDataMemberChanged("objSerializado2");
                }
            }
        }
        
        [DataMember()]
        public string objSerializado3 {
            get {
                return this._objSerializado3;
            }
            set {
                if ((this._objSerializado3 != value)) {
                    this.RaiseDataMemberChanging("objSerializado3");
                    this.ValidateProperty("objSerializado3", value);
                    this._objSerializado3 = value;
                    this.RaiseDataMemberChanged("objSerializado3");
                }
            }
        }
        
        [DataMember()]
        public string objSerializado4 {
            get {
                return this._objSerializado4;
            }
            set {
                if ((this._objSerializado4 != value)) {
                    this.RaiseDataMemberChanging("objSerializado4");
                    this.ValidateProperty("objSerializado4", value);
                    this._objSerializado4 = value;
                    this.RaiseDataMemberChanged("objSerializado4");
                }
            }
        }
        
        /// <summary>
        /// At most 50 characters; a 51-character value fails ValidateProperty, while null passes.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string tipo {
            get {
                return this._tipo;
            }
            set {
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit as tipo and iduObj.
        /// </summary>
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
        
        /// <summary>
        /// Returns the boxed key, so unsaved instances all report 0.
        /// </summary>
        public override object GetIdentity() {
            return this._idObjetosRemovidos;
        }
    }
}
