/*
 * Client-side RIA Services entity for a DocumentosEmitidosECF row, tied to one parent ECF through
 * idECF. It holds the int fields CCF, CDC, COO, GNF and GRG, a dataFinalEmissao, a two-character
 * denominacao and an idu. Scalar setters skip equal values and otherwise notify, validate and
 * store in the order the base Entity needs for change tracking. The ECF setter keeps idECF and the
 * parent's DocumentosEmitidosECF collection consistent with the reference, and FilterECF resolves
 * the parent by comparing idECF. There are no child collections, so nothing here attaches or
 * detaches other entities.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DocumentosEmitidosECF : Entity {
        
        private global::System.Nullable<int> _ccf;
        
        private int _cdc;
        
        private int _coo;
        
        private System.DateTime _dataFinalEmissao;
        
        private string _denominacao;
        
        /// <summary>
        /// Null until the ECF getter first runs; the ECF setter calls the getter before writing
        /// here.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        private int _gnf;
        
        private int _grg;
        
        private int _idDocumentosEmitidosECF;
        
        private int _idECF;
        
        private string _idu;
        
        /// <summary>
        /// CCF is the only nullable int here; CDC, COO, GNF and GRG hold 0 when never set.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> CCF {
            get {
                return this._ccf;
            }
            set {
                if ((this._ccf != value)) {
                    this.RaiseDataMemberChanging("CCF");
                    this.ValidateProperty("CCF", value);
                    this._ccf = value;
                    this.RaiseDataMemberChanged("CCF");
                }
            }
        }
        
        /// <summary>
        /// No range attributes on CDC, COO, GNF or GRG, so any int, negatives included, passes
        /// validation.
        /// </summary>
        [DataMember()]
        public int CDC {
            get {
                return this._cdc;
            }
            set {
                if ((this._cdc != value)) {
                    this.RaiseDataMemberChanging("CDC");
                    this.ValidateProperty("CDC", value);
                    this._cdc = value;
                    this.RaiseDataMemberChanged("CDC");
                }
            }
        }
        
        [DataMember()]
        public int COO {
            get {
                return this._coo;
            }
            set {
                if ((this._coo != value)) {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable date, so it holds DateTime.MinValue if never assigned.
        /// </summary>
        [DataMember()]
        public System.DateTime dataFinalEmissao {
            get {
                return this._dataFinalEmissao;
            }
            set {
                if ((this._dataFinalEmissao != value)) {
                    this.RaiseDataMemberChanging("dataFinalEmissao");
                    this.ValidateProperty("dataFinalEmissao", value);
                    this._dataFinalEmissao = value;
                    this.RaiseDataMemberChanged("dataFinalEmissao");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 2 characters: null, empty and strings of 3 or more characters fail
        /// validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(2)]
        public string denominacao {
            get {
                return this._denominacao;
            }
            set {
                if ((this._denominacao != value)) {
                    this.RaiseDataMemberChanging("denominacao");
                    this.ValidateProperty("denominacao", value);
                    this._denominacao = value;
                    this.RaiseDataMemberChanged("denominacao");
                }
            }
        }
        
        /// <summary>
        /// Parent reference resolved through FilterECF; IsForeignKey marks idECF on this side as
        /// the column that points to the parent.
        /// </summary>
        [Association("ECF_DocumentosEmitidosECF", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF {
            get {
                if ((this._ecf == null)) {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                // Reading through the getter creates _ecf when it does not exist yet, which the
                // writes to _ecf.Entity below depend on.
                ECF previous = this.ECF;
                if ((previous != value)) {
                    this.ValidateProperty("ECF", value);
                    // The reference is cleared before this entity leaves the old parent's
                    // collection, so if that removal calls back into this setter with null, it
                    // finds no current parent and exits at the equality check.
                    if ((previous != null)) {
                        this._ecf.Entity = null;
                        previous.DocumentosEmitidosECF.Remove(this);
                    }
                    // idECF is set before the reference so FilterECF matches the new parent: an
                    // ECF whose idECF is 3 sets idECF to 3, and null resets it to 0.
                    if ((value != null)) {
                        this.idECF = value.idECF;
                    }
                    else {
                        this.idECF = default(int);
                    }
                    this._ecf.Entity = value;
                    // Joining the new parent's collection comes last, once id and reference agree,
                    // so a callback here sees previous equal to value and stops.
                    if ((value != null)) {
                        value.DocumentosEmitidosECF.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        [DataMember()]
        public int GNF {
            get {
                return this._gnf;
            }
            set {
                if ((this._gnf != value)) {
                    this.RaiseDataMemberChanging("GNF");
                    this.ValidateProperty("GNF", value);
                    this._gnf = value;
                    this.RaiseDataMemberChanged("GNF");
                }
            }
        }
        
        [DataMember()]
        public int GRG {
            get {
                return this._grg;
            }
            set {
                if ((this._grg != value)) {
                    this.RaiseDataMemberChanging("GRG");
                    this.ValidateProperty("GRG", value);
                    this._grg = value;
                    this.RaiseDataMemberChanged("GRG");
                }
            }
        }
        
        /// <summary>
        /// Primary key: only the first assignment is allowed, and the Identity option marks the
        /// value as produced by the database.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDocumentosEmitidosECF {
            get {
                return this._idDocumentosEmitidosECF;
            }
            set {
                // Raises only PropertyChanged, so a key assignment is not recorded as a
                // data-member edit.
                if ((this._idDocumentosEmitidosECF != value)) {
                    this.ValidateProperty("idDocumentosEmitidosECF", value);
                    this._idDocumentosEmitidosECF = value;
                    this.RaisePropertyChanged("idDocumentosEmitidosECF");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with updates; the ECF setter writes this
        /// property, so changing the parent changes it too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idECF {
            get {
                return this._idECF;
            }
            set {
                if ((this._idECF != value)) {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 50 characters.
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
        /// The parent reference resolves to the loaded ECF whose idECF equals this entity's idECF.
        /// </summary>
        private bool FilterECF(ECF entity) {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Returns the key boxed, the identity the base Entity uses to tell instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._idDocumentosEmitidosECF;
        }
    }
}
