namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensDinheiroCupomControle : Entity {
        
        /// <summary>
        /// Flags for receipt by card or cash and their "sem" counterparts are stored on their own;
        /// nothing here keeps them mutually exclusive.
        /// </summary>
        private bool _cupomCartao;
        
        private bool _cupomDinheiro;
        
        /// <summary>
        /// A DateTime with no Nullable wrapper; before it is set it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _dataMovimento;
        
        /// <summary>
        /// Foreign key to the control header, kept equal to
        /// DinheiroCupomControle.idDinheiroCupomControle by the reference setter.
        /// </summary>
        private int _idDinheiroCupomControle;
        
        private int _idItensDinheiroCupomControle;
        
        /// <summary>
        /// The "idu" strings are each limited to 50 characters by StringLength, checked in
        /// ValidateProperty before the value is stored.
        /// </summary>
        private string _iduCupom;
        
        private string _iduDevolucao;
        
        private string _iduNFE;
        
        private bool _semCupomCartao;
        
        private bool _semCupomDinheiro;
        
        private decimal _valor;
        
        private EntityRef<DinheiroCupomControle> _dinheiroCupomControle;
        
        /// <summary>
        /// Does nothing beyond what Entity already sets up; the header reference is built when
        /// first read.
        /// </summary>
        public ItensDinheiroCupomControle() {
        }
        
        [AssociationAttribute("DinheiroCupomControle_ItensDinheiroCupomControle", "idDinheiroCupomControle", "idDinheiroCupomControle", IsForeignKey=true)]
        [XmlIgnore]
        public DinheiroCupomControle DinheiroCupomControle {
            get {
                if ((_dinheiroCupomControle == null)) {
                    _dinheiroCupomControle = new EntityRef<DinheiroCupomControle>(this, "DinheiroCupomControle", FilterDinheiroCupomControle);
                }
                return _dinheiroCupomControle.Entity;
            }
            set {
                // Reading through the getter creates the EntityRef before the setter writes to it.
                DinheiroCupomControle previous = DinheiroCupomControle;
                // Assigning the current header again does nothing and raises no events.
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("DinheiroCupomControle", value);
                    if ((previous != null)) {
                        // Cleared before removing from the old header's collection, matching the
                        // order used for every reference in these records.
                        _dinheiroCupomControle.Entity = null;
                        previous.ItensDinheiroCupomControle.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied first so the filter matches the new header once the
                        // reference is set.
                        idDinheiroCupomControle = value.idDinheiroCupomControle;
                    }
                    else {
                        // Detaching resets the key to 0, the int default, since there is no
                        // nullable value for no header.
                        idDinheiroCupomControle = default(int);
                    }
                    _dinheiroCupomControle.Entity = value;
                    if ((value != null)) {
                        // Adds this item to the new header's list so both sides change in one
                        // assignment.
                        value.ItensDinheiroCupomControle.Add(this);
                    }
                    RaisePropertyChanged("DinheiroCupomControle");
                }
            }
        }
        
        private bool FilterDinheiroCupomControle(DinheiroCupomControle entity) {
            return (entity.idDinheiroCupomControle == idDinheiroCupomControle);
        }
        
        [DataMemberAttribute()]
        public bool cupomCartao {
            get {
                return this._cupomCartao;
            }
            set {
                if ((this._cupomCartao != value)) {
                    this.OncupomCartaoChanging(value);
                    this.RaiseDataMemberChanging("cupomCartao");
                    this.ValidateProperty("cupomCartao", value);
                    this._cupomCartao = value;
                    this.RaiseDataMemberChanged("cupomCartao");
                    this.OncupomCartaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool cupomDinheiro {
            get {
                return this._cupomDinheiro;
            }
            set {
                if ((this._cupomDinheiro != value)) {
                    this.OncupomDinheiroChanging(value);
                    this.RaiseDataMemberChanging("cupomDinheiro");
                    this.ValidateProperty("cupomDinheiro", value);
                    this._cupomDinheiro = value;
                    this.RaiseDataMemberChanged("cupomDinheiro");
                    this.OncupomDinheiroChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public DateTime dataMovimento {
            get {
                return this._dataMovimento;
            }
            set {
                // Compares the whole DateTime, so a change in time of day alone still counts as a
                // change.
                if ((this._dataMovimento != value)) {
                    this.OndataMovimentoChanging(value);
                    this.RaiseDataMemberChanging("dataMovimento");
                    this.ValidateProperty("dataMovimento", value);
                    this._dataMovimento = value;
                    this.RaiseDataMemberChanged("dataMovimento");
                    this.OndataMovimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the loaded header key for the update sent to the server.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idDinheiroCupomControle {
            get {
                return this._idDinheiroCupomControle;
            }
            set {
                if ((this._idDinheiroCupomControle != value)) {
                    this.OnidDinheiroCupomControleChanging(value);
                    this.RaiseDataMemberChanging("idDinheiroCupomControle");
                    this.ValidateProperty("idDinheiroCupomControle", value);
                    this._idDinheiroCupomControle = value;
                    this.RaiseDataMemberChanged("idDinheiroCupomControle");
                    this.OnidDinheiroCupomControleChanged();
                }
            }
        }
        
        /// <summary>
        /// Database identity key; 0 until the server assigns it on submit.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensDinheiroCupomControle {
            get {
                return this._idItensDinheiroCupomControle;
            }
            set {
                if ((this._idItensDinheiroCupomControle != value)) {
                    this.OnidItensDinheiroCupomControleChanging(value);
                    // Validation runs before the write, so a rejected value leaves the old key in
                    // place.
                    this.ValidateProperty("idItensDinheiroCupomControle", value);
                    this._idItensDinheiroCupomControle = value;
                    this.RaisePropertyChanged("idItensDinheiroCupomControle");
                    this.OnidItensDinheiroCupomControleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(50)]
        public string iduCupom {
            get {
                return this._iduCupom;
            }
            set {
                if ((this._iduCupom != value)) {
                    this.OniduCupomChanging(value);
                    this.RaiseDataMemberChanging("iduCupom");
                    // A string longer than 50 characters fails validation here, before the field
                    // is written.
                    this.ValidateProperty("iduCupom", value);
                    this._iduCupom = value;
                    this.RaiseDataMemberChanged("iduCupom");
                    this.OniduCupomChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(50)]
        public string iduDevolucao {
            get {
                return this._iduDevolucao;
            }
            set {
                if ((this._iduDevolucao != value)) {
                    this.OniduDevolucaoChanging(value);
                    this.RaiseDataMemberChanging("iduDevolucao");
                    // Same 50-character limit as iduCupom; null passes StringLength.
                    this.ValidateProperty("iduDevolucao", value);
                    this._iduDevolucao = value;
                    this.RaiseDataMemberChanged("iduDevolucao");
                    this.OniduDevolucaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(50)]
        public string iduNFE {
            get {
                return this._iduNFE;
            }
            set {
                if ((this._iduNFE != value)) {
                    this.OniduNFEChanging(value);
                    this.RaiseDataMemberChanging("iduNFE");
                    // Same 50-character limit; the check happens before the stored value changes.
                    this.ValidateProperty("iduNFE", value);
                    this._iduNFE = value;
                    this.RaiseDataMemberChanged("iduNFE");
                    this.OniduNFEChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool semCupomCartao {
            get {
                return this._semCupomCartao;
            }
            set {
                if ((this._semCupomCartao != value)) {
                    this.OnsemCupomCartaoChanging(value);
                    this.RaiseDataMemberChanging("semCupomCartao");
                    this.ValidateProperty("semCupomCartao", value);
                    this._semCupomCartao = value;
                    this.RaiseDataMemberChanged("semCupomCartao");
                    this.OnsemCupomCartaoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool semCupomDinheiro {
            get {
                return this._semCupomDinheiro;
            }
            set {
                if ((this._semCupomDinheiro != value)) {
                    this.OnsemCupomDinheiroChanging(value);
                    this.RaiseDataMemberChanging("semCupomDinheiro");
                    this.ValidateProperty("semCupomDinheiro", value);
                    this._semCupomDinheiro = value;
                    this.RaiseDataMemberChanged("semCupomDinheiro");
                    this.OnsemCupomDinheiroChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                // No range attribute, so a zero or negative amount passes validation.
                if ((this._valor != value)) {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity is the database key, so all unsaved items report the same 0.
        /// </summary>
        public override object GetIdentity() {
            return this._idItensDinheiroCupomControle;
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked just before the value of the cupomCartao property changes.</summary>
        partial void OncupomCartaoChanging(bool value);
        
        /// <summary>This method is invoked immediately after the value of the cupomCartao property has changed.</summary>
        partial void OncupomCartaoChanged();
        
        /// <summary>This method is invoked just before the value of the cupomDinheiro property changes.</summary>
        partial void OncupomDinheiroChanging(bool value);
        
        /// <summary>This method is invoked immediately after the value of the cupomDinheiro property has changed.</summary>
        partial void OncupomDinheiroChanged();
        
        /// <summary>This method is invoked just before the value of the dataMovimento property changes.</summary>
        partial void OndataMovimentoChanging(DateTime value);
        
        /// <summary>This method is invoked immediately after the value of the dataMovimento property has changed.</summary>
        partial void OndataMovimentoChanged();
        
        /// <summary>This method is invoked just before the value of the idDinheiroCupomControle property changes.</summary>
        partial void OnidDinheiroCupomControleChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idDinheiroCupomControle property has changed.</summary>
        partial void OnidDinheiroCupomControleChanged();
        
        /// <summary>This method is invoked just before the value of the idItensDinheiroCupomControle property changes.</summary>
        partial void OnidItensDinheiroCupomControleChanging(int value);

        /// <summary>This method is invoked immediately after the value of the idItensDinheiroCupomControle property has changed.</summary>
        partial void OnidItensDinheiroCupomControleChanged();
        
        /// <summary>This method is invoked just before the value of the iduCupom property changes.</summary>
        partial void OniduCupomChanging(string value);
        
        /// <summary>This method is invoked immediately after the value of the iduCupom property has changed.</summary>
        partial void OniduCupomChanged();
        
        /// <summary>This method is invoked just before the value of the iduDevolucao property changes.</summary>
        partial void OniduDevolucaoChanging(string value);
        
        /// <summary>This method is invoked immediately after the value of the iduDevolucao property has changed.</summary>
        partial void OniduDevolucaoChanged();
        
        /// <summary>This method is invoked just before the value of the iduNFE property changes.</summary>
        partial void OniduNFEChanging(string value);
        
        /// <summary>This method is invoked immediately after the value of the iduNFE property has changed.</summary>
        partial void OniduNFEChanged();
        
        /// <summary>This method is invoked just before the value of the semCupomCartao property changes.</summary>
        partial void OnsemCupomCartaoChanging(bool value);
        
        /// <summary>This method is invoked immediately after the value of the semCupomCartao property has changed.</summary>
        partial void OnsemCupomCartaoChanged();
        
        /// <summary>This method is invoked just before the value of the semCupomDinheiro property changes.</summary>
        partial void OnsemCupomDinheiroChanging(bool value);
        
        /// <summary>This method is invoked immediately after the value of the semCupomDinheiro property has changed.</summary>
        partial void OnsemCupomDinheiroChanged();
        
        /// <summary>This method is invoked just before the value of the valor property changes.</summary>
        partial void OnvalorChanging(decimal value);
        
        /// <summary>This method is invoked immediately after the value of the valor property has changed.</summary>
        partial void OnvalorChanged();
        #endregion
    }
}
