/*
 * Client-side record with a name and an active flag that owns four child collections, all linked
 * by idBancos: CarteirasCedentes, Cedentes, EspecieDocumentoCedentes and TipoInstrucoesCedentes.
 * Each collection is created on first read with three callbacks. Its filter selects children whose
 * idBancos equals this key, and its attach and detach callbacks set or clear the child's Bancos
 * property. The key idBancos carries no database-generated marker, so its value is the one given
 * when the record is created.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Bancos : Entity {
        
        private bool _ativo;
        
        /// <summary>
        /// Each collection field stays null until its property is first read, so a record that
        /// never touches a collection never builds it.
        /// </summary>
        private EntityCollection<CarteirasCedentes> _carteirasCedentes;
        
        private EntityCollection<Cedentes> _cedentes;
        
        private EntityCollection<EspecieDocumentoCedentes> _especieDocumentoCedentes;
        
        private int _idBancos;
        
        private string _nome;
        
        private EntityCollection<TipoInstrucoesCedentes> _tipoInstrucoesCedentes;
        
        public Bancos() {
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        [DataMemberAttribute()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.OnativoChanging(value);
                    this.RaiseDataMemberChanging("ativo");
                    // No attributes constrain ativo, so validation here does not reject either
                    // value.
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.OnativoChanged();
                }
            }
        }
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
        
        [AssociationAttribute("Bancos_CarteirasCedentes", "idBancos", "idBancos")]
        [XmlIgnore()]
        public EntityCollection<CarteirasCedentes> CarteirasCedentes {
            get {
                if ((this._carteirasCedentes == null)) {
                    // Adding to this collection runs AttachCarteirasCedentes and removing runs
                    // DetachCarteirasCedentes.
                    this._carteirasCedentes = new EntityCollection<CarteirasCedentes>(this, "CarteirasCedentes", this.FilterCarteirasCedentes, this.AttachCarteirasCedentes, this.DetachCarteirasCedentes);
                }
                return this._carteirasCedentes;
            }
        }
        
        [AssociationAttribute("Bancos_Cedentes", "idBancos", "idBancos")]
        [XmlIgnore()]
        public EntityCollection<Cedentes> Cedentes {
            get {
                if ((this._cedentes == null)) {
                    // Built the same way as CarteirasCedentes, with its own filter and callbacks.
                    this._cedentes = new EntityCollection<Cedentes>(this, "Cedentes", this.FilterCedentes, this.AttachCedentes, this.DetachCedentes);
                }
                return this._cedentes;
            }
        }
        
        [AssociationAttribute("Bancos_EspecieDocumentoCedentes", "idBancos", "idBancos")]
        [XmlIgnore()]
        public EntityCollection<EspecieDocumentoCedentes> EspecieDocumentoCedentes {
            get {
                if ((this._especieDocumentoCedentes == null)) {
                    // Same lazy pattern; membership is decided by FilterEspecieDocumentoCedentes.
                    this._especieDocumentoCedentes = new EntityCollection<EspecieDocumentoCedentes>(this, "EspecieDocumentoCedentes", this.FilterEspecieDocumentoCedentes, this.AttachEspecieDocumentoCedentes, this.DetachEspecieDocumentoCedentes);
                }
                return this._especieDocumentoCedentes;
            }
        }
        
        /// <summary>
        /// Not marked as database-generated, unlike the file records' keys, so the value given
        /// while the entity is new is the key; afterwards the attribute marks it not editable, and
        /// its original value is sent back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idBancos {
            get {
                return this._idBancos;
            }
            set {
                if ((this._idBancos != value)) {
                    this.OnidBancosChanging(value);
                    this.ValidateProperty("idBancos", value);
                    this._idBancos = value;
                    // Only a property-changed notice is raised, not data-member change tracking.
                    this.RaisePropertyChanged("idBancos");
                    this.OnidBancosChanged();
                }
            }
        }
        partial void OnidBancosChanging(int value);
        partial void OnidBancosChanged();
        
        /// <summary>
        /// Optional; more than 200 characters makes ValidateProperty throw and the old name stays.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();
        
        [AssociationAttribute("Bancos_TipoInstrucoesCedentes", "idBancos", "idBancos")]
        [XmlIgnore()]
        public EntityCollection<TipoInstrucoesCedentes> TipoInstrucoesCedentes {
            get {
                if ((this._tipoInstrucoesCedentes == null)) {
                    // Same lazy pattern; membership is decided by FilterTipoInstrucoesCedentes.
                    this._tipoInstrucoesCedentes = new EntityCollection<TipoInstrucoesCedentes>(this, "TipoInstrucoesCedentes", this.FilterTipoInstrucoesCedentes, this.AttachTipoInstrucoesCedentes, this.DetachTipoInstrucoesCedentes);
                }
                return this._tipoInstrucoesCedentes;
            }
        }
        
        private void AttachCarteirasCedentes(CarteirasCedentes entity)
        {
            // Called when a child is added to CarteirasCedentes; points the child's Bancos at this
            // record.
            entity.Bancos = this;
        }
        
        private void DetachCarteirasCedentes(CarteirasCedentes entity)
        {
            // Called when a child is removed; clears the child's Bancos.
            entity.Bancos = null;
        }
        
        private bool FilterCarteirasCedentes(CarteirasCedentes entity)
        {
            // E.g. with idBancos 3, only children whose idBancos is 3 are members.
            return (entity.idBancos == this.idBancos);
        }
        
        private void AttachCedentes(Cedentes entity)
        {
            // Called on adding to Cedentes; sets the child's Bancos to this record.
            entity.Bancos = this;
        }
        
        private void DetachCedentes(Cedentes entity)
        {
            // Called on removal from Cedentes; clears the child's Bancos.
            entity.Bancos = null;
        }
        
        private bool FilterCedentes(Cedentes entity)
        {
            // Matches Cedentes children by foreign key against this key.
            return (entity.idBancos == this.idBancos);
        }
        
        private void AttachEspecieDocumentoCedentes(EspecieDocumentoCedentes entity)
        {
            // Called on adding to EspecieDocumentoCedentes; sets the child's Bancos to this
            // record.
            entity.Bancos = this;
        }
        
        private void DetachEspecieDocumentoCedentes(EspecieDocumentoCedentes entity)
        {
            // Called on removal; clears the child's Bancos.
            entity.Bancos = null;
        }
        
        private bool FilterEspecieDocumentoCedentes(EspecieDocumentoCedentes entity)
        {
            // Matches by foreign key, as the other filters do.
            return (entity.idBancos == this.idBancos);
        }
        
        private void AttachTipoInstrucoesCedentes(TipoInstrucoesCedentes entity)
        {
            // Called on adding to TipoInstrucoesCedentes; sets the child's Bancos to this record.
            entity.Bancos = this;
        }
        
        private void DetachTipoInstrucoesCedentes(TipoInstrucoesCedentes entity)
        {
            // Called on removal; clears the child's Bancos.
            entity.Bancos = null;
        }
        
        private bool FilterTipoInstrucoesCedentes(TipoInstrucoesCedentes entity)
        {
            // Matches TipoInstrucoesCedentes children whose idBancos equals this key.
            return (entity.idBancos == this.idBancos);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key, which serves as the entity's identity.
            return this._idBancos;
        }
    }
}
