namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Veiculos' entity class: a vehicle of the company, with its plate, state, RNTRC data (renavan, tpRod,
    /// tpCar, tara, capKg, capM3) used by CT-e and MDF-e, and the expenses, cash movements and orders linked to it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Veiculos : Entity
    {
        private bool _ativo;
        private Nullable<int> _capKg;
        private Nullable<int> _capM3;
        private string _codigoUF;
        private EntityCollection<Cte> _cte;
        private Nullable<DateTime> _dataAquisicao;
        private EntityCollection<DespesasVeiculos> _despesasVeiculos;
        private EntityCollection<DuplicatasNFE> _duplicatasNFE;
        private int _idVeiculos;
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;
        private string _nome;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private string _placa;
        private string _renavan;
        private Nullable<int> _tara;
        private Nullable<int> _tpCar;
        private Nullable<int> _tpRod;
        private EntityRef<UF> _uF;

        public Veiculos() {
        }
        
        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                // Every data member setter follows the same order: skip if the value is unchanged,
                // raise Changing, validate, store, then raise Changed. Assigning the same value
                // raises no events.
                if ((this._ativo != value)) {
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> capKg {
            get {
                return this._capKg;
            }
            set {
                // A comparison of nullable ints treats null and 0 as different, so replacing null
                // with 0 counts as a change.
                if ((this._capKg != value)) {
                    this.RaiseDataMemberChanging("capKg");
                    this.ValidateProperty("capKg", value);
                    this._capKg = value;
                    this.RaiseDataMemberChanged("capKg");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> capM3 {
            get {
                return this._capM3;
            }
            set {
                if ((this._capM3 != value)) {
                    this.RaiseDataMemberChanging("capM3");
                    this.ValidateProperty("capM3", value);
                    this._capM3 = value;
                    this.RaiseDataMemberChanged("capM3");
                }
            }
        }
        
        [DataMember()]
        [StringLength(2)]
        public string codigoUF {
            get {
                return this._codigoUF;
            }
            set {
                // The two-character StringLength limit is checked in ValidateProperty, before the
                // field is overwritten.
                if ((this._codigoUF != value)) {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        [Association("Veiculos_Cte", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<Cte> Cte {
            get {
                // Each child collection is built on first access and is not XML-serialized. Its
                // contents are defined by the Filter, Attach and Detach methods passed here.
                if ((this._cte == null)) {
                    this._cte = new EntityCollection<Cte>(this, "Cte", this.FilterCte, this.AttachCte, this.DetachCte);
                }
                return this._cte;
            }
        }
        
        [DataMember()]
        public Nullable<DateTime> dataAquisicao {
            get {
                return this._dataAquisicao;
            }
            set {
                if ((this._dataAquisicao != value)) {
                    this.RaiseDataMemberChanging("dataAquisicao");
                    this.ValidateProperty("dataAquisicao", value);
                    this._dataAquisicao = value;
                    this.RaiseDataMemberChanged("dataAquisicao");
                }
            }
        }
        
        [Association("Veiculos_DespesasVeiculos", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos {
            get {
                if ((this._despesasVeiculos == null)) {
                    this._despesasVeiculos = new EntityCollection<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos, this.AttachDespesasVeiculos, this.DetachDespesasVeiculos);
                }
                return this._despesasVeiculos;
            }
        }
        
        [Association("Veiculos_DuplicatasNFE", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE {
            get {
                if ((this._duplicatasNFE == null)) {
                    this._duplicatasNFE = new EntityCollection<DuplicatasNFE>(this, "DuplicatasNFE", this.FilterDuplicatasNFE, this.AttachDuplicatasNFE, this.DetachDuplicatasNFE);
                }
                return this._duplicatasNFE;
            }
        }
        
        /// <summary>
        /// This is the entity key. It can be set only as an initial value, and its original value
        /// is sent back with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        public int idVeiculos {
            get {
                return this._idVeiculos;
            }
            set {
                if ((this._idVeiculos != value)) {
                    // Unlike the other members, no Changing event is raised here, only
                    // PropertyChanged after the store.
                    this.ValidateProperty("idVeiculos", value);
                    this._idVeiculos = value;
                    this.RaisePropertyChanged("idVeiculos");
                }
            }
        }
        
        [Association("Veiculos_MaloteMovimentos", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                if ((this._maloteMovimentos == null)) {
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        
        [DataMember()]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        [Association("Veiculos_OrdemServico", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        [Association("Veiculos_OrdemServicoGenerica", "idVeiculos", "idVeiculos")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        [DataMember()]
        public string placa {
            get {
                return this._placa;
            }
            set {
                if ((this._placa != value)) {
                    this.RaiseDataMemberChanging("placa");
                    this.ValidateProperty("placa", value);
                    this._placa = value;
                    this.RaiseDataMemberChanged("placa");
                }
            }
        }
        
        [DataMember()]
        public string renavan {
            get {
                return this._renavan;
            }
            set {
                if ((this._renavan != value)) {
                    this.RaiseDataMemberChanging("renavan");
                    this.ValidateProperty("renavan", value);
                    this._renavan = value;
                    this.RaiseDataMemberChanged("renavan");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tara {
            get {
                return this._tara;
            }
            set {
                if ((this._tara != value)) {
                    this.RaiseDataMemberChanging("tara");
                    this.ValidateProperty("tara", value);
                    this._tara = value;
                    this.RaiseDataMemberChanged("tara");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tpCar {
            get {
                return this._tpCar;
            }
            set {
                if ((this._tpCar != value)) {
                    this.RaiseDataMemberChanging("tpCar");
                    this.ValidateProperty("tpCar", value);
                    this._tpCar = value;
                    this.RaiseDataMemberChanged("tpCar");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tpRod {
            get {
                return this._tpRod;
            }
            set {
                if ((this._tpRod != value)) {
                    this.RaiseDataMemberChanging("tpRod");
                    this.ValidateProperty("tpRod", value);
                    this._tpRod = value;
                    this.RaiseDataMemberChanged("tpRod");
                }
            }
        }
        
        [Association("UF_Veiculos", "codigoUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF {
            get {
                // The reference is created on first read. It resolves to the UF whose codigoUF
                // equals this vehicle's codigoUF, so changing codigoUF alone can change which UF
                // is returned.
                if ((this._uF == null)) {
                    this._uF = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uF.Entity;
            }
            set {
                // The old UF is read through the getter, so the reference object gets created
                // before the setter uses it.
                UF previous = this.UF;
                if ((previous != value)) {
                    this.ValidateProperty("UF", value);
                    // The reference is cleared before the old UF's collection is updated. Any call
                    // back into this setter during Remove then finds the old UF already gone and
                    // stops.
                    if ((previous != null)) {
                        this._uF.Entity = null;
                        previous.Veiculos.Remove(this);
                    }
                    // The foreign key codigoUF is copied from the new UF before the reference is
                    // stored, so FilterUF matches it. Assigning null also clears codigoUF to null.
                    if ((value != null)) {
                        this.codigoUF = value.codigoUF;
                    }
                    else {
                        this.codigoUF = default(string);
                    }
                    // The new UF's collection is only updated after both the key and the reference
                    // point to it.
                    this._uF.Entity = value;
                    if ((value != null)) {
                        value.Veiculos.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// Attach and Detach set the child's Veiculos reference, so adding a child to or removing
        /// it from a collection also updates the child's side of the link.
        /// </summary>
        private void AttachCte(Cte entity) {
            entity.Veiculos = this;
        }
        
        private void DetachCte(Cte entity) {
            entity.Veiculos = null;
        }
        
        /// <summary>
        /// A child belongs to the collection only while its idVeiculos equals this vehicle's
        /// idVeiculos. The same rule applies to every other child filter below.
        /// </summary>
        private bool FilterCte(Cte entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        private void AttachDespesasVeiculos(DespesasVeiculos entity) {
            entity.Veiculos = this;
        }
        
        private void DetachDespesasVeiculos(DespesasVeiculos entity) {
            entity.Veiculos = null;
        }
        
        private bool FilterDespesasVeiculos(DespesasVeiculos entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        private void AttachDuplicatasNFE(DuplicatasNFE entity) {
            entity.Veiculos = this;
        }
        
        private void DetachDuplicatasNFE(DuplicatasNFE entity) {
            entity.Veiculos = null;
        }
        
        private bool FilterDuplicatasNFE(DuplicatasNFE entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        private void AttachMaloteMovimentos(MaloteMovimentos entity) {
            entity.Veiculos = this;
        }
        
        private void DetachMaloteMovimentos(MaloteMovimentos entity) {
            entity.Veiculos = null;
        }
        
        private bool FilterMaloteMovimentos(MaloteMovimentos entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        private void AttachOrdemServico(OrdemServico entity) {
            entity.Veiculos = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity) {
            entity.Veiculos = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Veiculos = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Veiculos = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        /// <summary>
        /// This is a plain string comparison, so a null codigoUF matches only a UF whose codigoUF
        /// is also null.
        /// </summary>
        private bool FilterUF(UF entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the integer key alone. Instances that have not been given an id all
            // report the default value 0 and therefore share one identity.
            return this._idVeiculos;
        }
    }
}
