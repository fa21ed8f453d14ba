/*
 * A client-side WCF RIA Services entity for one state record: two nullable tax rates, an fcp
 * value, short codes, a name and the key codigoUF. Each scalar setter follows the same order:
 * compare with the old value, raise changing, validate against the attributes, store, then raise
 * changed. Child relations are lazily built EntityCollection instances. Each one pairs a filter,
 * which compares one state column of the child with codigoUF, with attach and detach delegates
 * that set or clear the child's matching navigation property. The one parent relation, Paises, is
 * an EntityRef matched on codigoPais, and its setter keeps that key, the reference and the
 * parent's UF collection in step.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Client-side WCF RIA entity for a state, keyed by the two-character codigoUF. Every
    /// association uses codigoUF as this side's key, so child collections filter on it and stop
    /// matching if it changes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class UF : Entity
    {
        /// <summary>
        /// Backing fields for the data members start as null after construction, so an unset rate
        /// reads as null rather than zero, and the setters below are the only writers apart from
        /// deserialization.
        /// </summary>
        private decimal? _aliquotaInterestadual;
        private decimal? _aliquotaInterna;
        private string _codigo;
        private string _codigoPais;
        private string _codigoUF;
        /// <summary>
        /// Collection backing fields stay null until their property getter first runs. After that
        /// they are never reassigned, so callers holding a collection keep seeing the same
        /// instance.
        /// </summary>
        private EntityCollection<Enderecos> _enderecos;
        private decimal? _fcp;
        private EntityCollection<ItensNFE> _itensNFE;
        private EntityCollection<ItensNFE> _itensNFE1;
        private EntityCollection<ItensNFE> _itensNFE2;
        private EntityCollection<Municipios> _municipios;
        private EntityCollection<NFE> _nfe;
        private EntityCollection<NFE> _nfe1;
        private string _nome;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServico> _ordemServico1;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica1;
        private EntityCollection<Pessoa> _pessoa;
        private EntityCollection<ProdutosICMS> _produtosICMS;
        private EntityCollection<Veiculos> _veiculos;

        /// <summary>
        /// Nothing is initialised here, so a new UF has a null key until codigoUF is assigned, and
        /// every relation is created on demand.
        /// </summary>
        public UF() {
        }

        [DataMember()]
        public decimal? aliquotaInterestadual {
            get {
                return this._aliquotaInterestadual;
            }
            set {
                // The setter returns early when the value is unchanged, so reassigning the same
                // rate raises no change events and does not mark the entity as modified. Comparing
                // nullable decimals treats null against null as equal.
                if ((this._aliquotaInterestadual != value)) {
                    // Changing is raised before validation, so the entity is already marked as
                    // being edited even if ValidateProperty throws and the field keeps its old
                    // value.
                    this.RaiseDataMemberChanging("aliquotaInterestadual");
                    this.ValidateProperty("aliquotaInterestadual", value);
                    this._aliquotaInterestadual = value;
                    this.RaiseDataMemberChanged("aliquotaInterestadual");
                }
            }
        }
        
        /// <summary>
        /// Same change-tracked pattern as aliquotaInterestadual. No validation attribute is applied
        /// here, so null and any decimal value are accepted.
        /// </summary>
        [DataMember()]
        public decimal? aliquotaInterna {
            get {
                return this._aliquotaInterna;
            }
            set {
                if ((this._aliquotaInterna != value)) {
                    this.RaiseDataMemberChanging("aliquotaInterna");
                    this.ValidateProperty("aliquotaInterna", value);
                    this._aliquotaInterna = value;
                    this.RaiseDataMemberChanged("aliquotaInterna");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) is checked by ValidateProperty before the store. A six-character value
        /// is rejected and _codigo keeps its previous value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// This is the foreign key behind the Paises reference. The Paises setter writes it too,
        /// copying the parent's codigoPais or clearing it to null, and FilterPaises compares
        /// against it.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string codigoPais {
            get {
                return this._codigoPais;
            }
            set {
                if ((this._codigoPais != value)) {
                    this.RaiseDataMemberChanging("codigoPais");
                    this.ValidateProperty("codigoPais", value);
                    this._codigoPais = value;
                    this.RaiseDataMemberChanged("codigoPais");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and StringLength(2) caps the length. A value such as "AB" passes,
        /// while "ABC" fails validation before the field is written. RoundtripOriginal marks the
        /// original value for inclusion when changes are sent back.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUF {
            get {
                return this._codigoUF;
            }
            set {
                if ((this._codigoUF != value)) {
                    // codigoUF never raises RaiseDataMemberChanging/Changed like the other data
                    // members, so changing it is not tracked as a data edit; Editable(false,
                    // AllowInitialValue=true) allows only the first assignment, and the value is
                    // the key that GetIdentity returns.
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaisePropertyChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// The association's first key names this side's member and the second the child's, so here
        /// UF.codigoUF pairs with Enderecos.codigoUF. XmlIgnore keeps the collection out of XML
        /// serialization.
        /// </summary>
        [Association("UF_Enderecos", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<Enderecos> Enderecos {
            get {
                // Created lazily on first access so entities that never touch this relation do not
                // allocate a collection. The filter delegate decides membership, and the attach
                // and detach delegates keep the child's back reference in step.
                if ((this._enderecos == null)) {
                    this._enderecos = new EntityCollection<Enderecos>(this, "Enderecos", this.FilterEnderecos, this.AttachEnderecos, this.DetachEnderecos);
                }
                return this._enderecos;
            }
        }
        
        [DataMember()]
        public decimal? fcp {
            get {
                return this._fcp;
            }
            set {
                if ((this._fcp != value)) {
                    this.RaiseDataMemberChanging("fcp");
                    this.ValidateProperty("fcp", value);
                    this._fcp = value;
                    this.RaiseDataMemberChanged("fcp");
                }
            }
        }
        
        /// <summary>
        /// ItensNFE has three separate associations to UF, each with its own collection, filter and
        /// navigation property: UF for codigoUFICMS, UF1 for importacaoDesemUF and UF2 for
        /// importacaoEncomUF. Adding an item to the wrong collection sets the wrong navigation
        /// property.
        /// </summary>
        [Association("UF_ItensNFE", "codigoUF", "codigoUFICMS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                if ((this._itensNFE == null)) {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        [Association("UF_ItensNFE1", "codigoUF", "importacaoDesemUF")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE1 {
            get {
                if ((this._itensNFE1 == null)) {
                    this._itensNFE1 = new EntityCollection<ItensNFE>(this, "ItensNFE1", this.FilterItensNFE1, this.AttachItensNFE1, this.DetachItensNFE1);
                }
                return this._itensNFE1;
            }
        }
        
        [Association("UF_ItensNFE2", "codigoUF", "importacaoEncomUF")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE2 {
            get {
                if ((this._itensNFE2 == null)) {
                    this._itensNFE2 = new EntityCollection<ItensNFE>(this, "ItensNFE2", this.FilterItensNFE2, this.AttachItensNFE2, this.DetachItensNFE2);
                }
                return this._itensNFE2;
            }
        }
        
        [Association("UF_Municipios", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<Municipios> Municipios {
            get {
                if ((this._municipios == null)) {
                    this._municipios = new EntityCollection<Municipios>(this, "Municipios", this.FilterMunicipios, this.AttachMunicipios, this.DetachMunicipios);
                }
                return this._municipios;
            }
        }
        
        /// <summary>
        /// NFE links to UF twice. This collection pairs codigoUF with the UF navigation property,
        /// and NFE1 pairs transportadoraUF with UF1.
        /// </summary>
        [Association("UF_NFE", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        [Association("UF_NFE1", "codigoUF", "transportadoraUF")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE1 {
            get {
                if ((this._nfe1 == null)) {
                    this._nfe1 = new EntityCollection<NFE>(this, "NFE1", this.FilterNFE1, this.AttachNFE1, this.DetachNFE1);
                }
                return this._nfe1;
            }
        }
        
        /// <summary>
        /// StringLength(60) limits the name. Like the other plain members, a rejected value leaves
        /// the old name in place.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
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
        
        [Association("UF_OrdemServico", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// The second OrdemServico relation joins on codigoUFRef and uses the UF1 navigation
        /// property, so it is independent of the OrdemServico collection above.
        /// </summary>
        [Association("UF_OrdemServico1", "codigoUF", "codigoUFRef")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico1 {
            get {
                if ((this._ordemServico1 == null)) {
                    this._ordemServico1 = new EntityCollection<OrdemServico>(this, "OrdemServico1", this.FilterOrdemServico1, this.AttachOrdemServico1, this.DetachOrdemServico1);
                }
                return this._ordemServico1;
            }
        }
        
        [Association("UF_OrdemServicoGenerica", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Mirrors OrdemServico1 for OrdemServicoGenerica: the child's codigoUFRef column, with UF1
        /// as the navigation property set on attach.
        /// </summary>
        [Association("UF_OrdemServicoGenerica1", "codigoUF", "codigoUFRef")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica1 {
            get {
                if ((this._ordemServicoGenerica1 == null)) {
                    this._ordemServicoGenerica1 = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica1", this.FilterOrdemServicoGenerica1, this.AttachOrdemServicoGenerica1, this.DetachOrdemServicoGenerica1);
                }
                return this._ordemServicoGenerica1;
            }
        }
        
        [Association("UF_Pessoa", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        [Association("UF_ProdutosICMS", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS {
            get {
                if ((this._produtosICMS == null)) {
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        
        [Association("UF_Veiculos", "codigoUF", "codigoUF")]
        [XmlIgnore()]
        public EntityCollection<Veiculos> Veiculos {
            get {
                if ((this._veiculos == null)) {
                    this._veiculos = new EntityCollection<Veiculos>(this, "Veiculos", this.FilterVeiculos, this.AttachVeiculos, this.DetachVeiculos);
                }
                return this._veiculos;
            }
        }
        
        private void AttachEnderecos(Enderecos entity) {
            // Adding an address to Enderecos sets its UF navigation property. Removing it clears
            // UF to null, which leaves the child without a state.
            entity.UF = this;
        }
        
        private void DetachEnderecos(Enderecos entity) {
            entity.UF = null;
        }
        
        private bool FilterEnderecos(Enderecos entity) {
            // Membership is decided by key equality alone; a child with a null codigoUF matches a
            // UF whose codigoUF is also null.
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// The collection calls this when an item is added. It sets UF, the navigation property
        /// paired with codigoUFICMS.
        /// </summary>
        private void AttachItensNFE(ItensNFE entity) {
            entity.UF = this;
        }
        
        /// <summary>
        /// Clearing UF on removal leaves the item with no ICMS state reference.
        /// </summary>
        private void DetachItensNFE(ItensNFE entity) {
            entity.UF = null;
        }
        
        /// <summary>
        /// This association joins on codigoUFICMS, not codigoUF, so an item appears here when its
        /// ICMS state code equals this state's key, independent of the other two ItensNFE
        /// collections.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity) {
            return (entity.codigoUFICMS == this.codigoUF);
        }
        
        /// <summary>
        /// Sets UF1, the navigation property paired with importacaoDesemUF. Only this association
        /// touches UF1 on ItensNFE.
        /// </summary>
        private void AttachItensNFE1(ItensNFE entity) {
            entity.UF1 = this;
        }
        
        private void DetachItensNFE1(ItensNFE entity) {
            entity.UF1 = null;
        }
        
        /// <summary>
        /// Joins on importacaoDesemUF; the same ItensNFE item can belong to ItensNFE, ItensNFE1 and
        /// ItensNFE2 at once when its three state codes point to the same UF.
        /// </summary>
        private bool FilterItensNFE1(ItensNFE entity) {
            return (entity.importacaoDesemUF == this.codigoUF);
        }
        
        /// <summary>
        /// Sets UF2, so adding the same item here does not disturb its UF or UF1 references.
        /// </summary>
        private void AttachItensNFE2(ItensNFE entity) {
            entity.UF2 = this;
        }
        
        private void DetachItensNFE2(ItensNFE entity) {
            entity.UF2 = null;
        }
        
        /// <summary>
        /// Joins on importacaoEncomUF; attaching sets UF2, so the foreign key follows only if the
        /// ItensNFE side maps UF2 back to importacaoEncomUF.
        /// </summary>
        private bool FilterItensNFE2(ItensNFE entity) {
            return (entity.importacaoEncomUF == this.codigoUF);
        }
        
        /// <summary>
        /// Adding a municipality to Municipios points its UF navigation property at this state.
        /// </summary>
        private void AttachMunicipios(Municipios entity) {
            entity.UF = this;
        }
        
        private void DetachMunicipios(Municipios entity) {
            entity.UF = null;
        }
        
        private bool FilterMunicipios(Municipios entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        private void AttachNFE(NFE entity) {
            entity.UF = this;
        }
        
        private void DetachNFE(NFE entity) {
            entity.UF = null;
        }
        
        private bool FilterNFE(NFE entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Sets UF1 on the invoice, the navigation property tied to transportadoraUF, so it is kept
        /// separate from the UF reference set by AttachNFE.
        /// </summary>
        private void AttachNFE1(NFE entity) {
            entity.UF1 = this;
        }
        
        private void DetachNFE1(NFE entity) {
            entity.UF1 = null;
        }
        
        private bool FilterNFE1(NFE entity) {
            // Joins on transportadoraUF rather than codigoUF, so NFE and NFE1 can list the same
            // invoice when both codes match.
            return (entity.transportadoraUF == this.codigoUF);
        }
        
        private void AttachOrdemServico(OrdemServico entity) {
            entity.UF = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity) {
            entity.UF = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Sets UF1 on the service order, the reference tied to codigoUFRef, so it is kept separate
        /// from the UF reference set by AttachOrdemServico.
        /// </summary>
        private void AttachOrdemServico1(OrdemServico entity) {
            entity.UF1 = this;
        }
        
        private void DetachOrdemServico1(OrdemServico entity) {
            entity.UF1 = null;
        }
        
        private bool FilterOrdemServico1(OrdemServico entity) {
            // Joins on codigoUFRef, the second state column on OrdemServico; UF1 is the navigation
            // property paired with it.
            return (entity.codigoUFRef == this.codigoUF);
        }
        
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.UF = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.UF = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Uses the same pairing as AttachOrdemServico1: UF1 on OrdemServicoGenerica.
        /// </summary>
        private void AttachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.UF1 = this;
        }
        
        private void DetachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.UF1 = null;
        }
        
        private bool FilterOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            // Same pairing as OrdemServico1: codigoUFRef with UF1 on OrdemServicoGenerica.
            return (entity.codigoUFRef == this.codigoUF);
        }
        
        private void AttachPessoa(Pessoa entity) {
            entity.UF = this;
        }
        
        private void DetachPessoa(Pessoa entity) {
            entity.UF = null;
        }
        
        /// <summary>
        /// Pessoa joins on its own codigoUF. A person is listed here only while that code equals
        /// this state's key.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        private void AttachProdutosICMS(ProdutosICMS entity) {
            entity.UF = this;
        }
        
        private void DetachProdutosICMS(ProdutosICMS entity) {
            entity.UF = null;
        }
        
        /// <summary>
        /// ProdutosICMS membership follows the same codigoUF equality as Municipios and Pessoa.
        /// </summary>
        private bool FilterProdutosICMS(ProdutosICMS entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        private void AttachVeiculos(Veiculos entity) {
            entity.UF = this;
        }
        
        private void DetachVeiculos(Veiculos entity) {
            entity.UF = null;
        }
        
        /// <summary>
        /// Veiculos also joins on codigoUF, so changing a vehicle's code moves it out of this
        /// collection.
        /// </summary>
        private bool FilterVeiculos(Veiculos entity) {
            return (entity.codigoUF == this.codigoUF);
        }

        /// <summary>
        /// Returns the identifier of the entity.
        /// </summary>
        /// <returns>A <see cref="System.Object"/> containing the value of the identity.</returns>
        public override object GetIdentity() {
            // Returns the raw codigoUF field, so identity is null until the key is set; two
            // unsaved UF instances with no key share the same null identity.
            return this._codigoUF;
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as holding the key. UF.codigoPais refers to
        /// Paises.codigoPais, the reverse of the child collections above.
        /// </summary>
        [Association("Paises_UF", "codigoPais", "codigoPais", IsForeignKey=true)]
        [XmlIgnore()]
        public Paises Paises {
            get {
                // The EntityRef is built on the first read and resolves its target with
                // FilterPaises, matching on the current codigoPais.
                if ((this._paises == null)) {
                    this._paises = new EntityRef<Paises>(this, "Paises", this.FilterPaises);
                }
                return this._paises.Entity;
            }
            set {
                // Reading through the getter also guarantees that _paises exists before it is
                // dereferenced below.
                Paises previous = this.Paises;
                // The comparison is by reference, so assigning the parent that is already set does
                // nothing and raises no events.
                if ((previous != value)) {
                    this.ValidateProperty("Paises", value);
                    if ((previous != null)) {
                        // The reference is cleared before removal from the old parent's UF
                        // collection. Any call back into this setter with null during that removal
                        // then finds previous equal to value and returns without recursing.
                        this._paises.Entity = null;
                        previous.UF.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored, so FilterPaises
                        // already matches the new parent. For example, a parent with codigoPais
                        // "AB" first sets codigoPais to "AB", which goes through the tracked
                        // codigoPais setter.
                        this.codigoPais = value.codigoPais;
                    }
                    else {
                        // Assigning null clears codigoPais to null as well, so the entity is left
                        // with no country key rather than a stale one.
                        this.codigoPais = default(string);
                    }
                    // The new parent is stored before it is added to that parent's collection. If
                    // the add calls back into this setter with the same value, previous equals
                    // value and nothing repeats.
                    this._paises.Entity = value;
                    if ((value != null)) {
                        // Adding this entity to the new parent's UF collection keeps the parent's
                        // side of the association consistent with the key just set.
                        value.UF.Add(this);
                    }
                    // Only PropertyChanged is raised here. The tracked data edit comes from the
                    // codigoPais assignment made earlier in the setter.
                    this.RaisePropertyChanged("Paises");
                }
            }
        }
        
        /// <summary>
        /// Backing reference for Paises. It stays null until the Paises getter first runs,
        /// including when the setter is called first.
        /// </summary>
        private EntityRef<Paises> _paises;
        
        /// <summary>
        /// Matches on codigoPais equality alone, so a parent and a UF that both have a null
        /// codigoPais compare as equal.
        /// </summary>
        private bool FilterPaises(Paises entity) {
            return (entity.codigoPais == this.codigoPais);
        }
    }
}
