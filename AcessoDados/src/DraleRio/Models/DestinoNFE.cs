/*
 * Client-side RIA Services entity for a DestinoNFE row: a required descricao plus three child
 * collections, CupomFiscalVenda, NaturezaOperacaoNFE and NFE, each keyed on idDestinoNFE. Each
 * collection is built on first read and wired to a filter that selects children by id. It also
 * gets attach and detach methods that set or clear the child's DestinoNFE reference. This entity
 * holds no foreign keys, so all of its links derive from idDestinoNFE.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DestinoNFE : Entity {
        
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        
        private string _descricao;
        
        private int _idDestinoNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        private EntityCollection<NFE> _nfe;
        
        /// <summary>
        /// Members are the loaded CupomFiscalVenda entities whose idDestinoNFE equals this key.
        /// Adding one runs AttachCupomFiscalVenda and removing one runs DetachCupomFiscalVenda.
        /// </summary>
        [Association("DestinoNFE_CupomFiscalVenda", "idDestinoNFE", "idDestinoNFE")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            get {
                if ((this._cupomFiscalVenda == null)) {
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        
        /// <summary>
        /// Required and at most 200 characters: null, empty and longer strings fail the checks in
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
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
        
        /// <summary>
        /// A key that may be set once. Unlike the other keys in these entities it has no
        /// DatabaseGenerated attribute, so nothing on this class marks it as produced by the store.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idDestinoNFE {
            get {
                return this._idDestinoNFE;
            }
            set {
                // Raises only PropertyChanged, so assigning the key is not recorded as a
                // data-member edit.
                if ((this._idDestinoNFE != value)) {
                    this.ValidateProperty("idDestinoNFE", value);
                    this._idDestinoNFE = value;
                    this.RaisePropertyChanged("idDestinoNFE");
                }
            }
        }
        
        [Association("DestinoNFE_NaturezaOperacaoNFE", "idDestinoNFE", "idDestinoNFE")]
        [XmlIgnore()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        [Association("DestinoNFE_NFE", "idDestinoNFE", "idDestinoNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        /// <summary>
        /// The attach and detach pairs set or clear the child's own DestinoNFE reference, keeping
        /// the child's side in step with the collection; each of the three collections has such a
        /// pair.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity) {
            entity.DestinoNFE = this;
        }
        
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity) {
            entity.DestinoNFE = null;
        }
        
        /// <summary>
        /// A child stays in the collection only while its idDestinoNFE matches this key;
        /// NaturezaOperacaoNFE and NFE use the same test.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity) {
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.DestinoNFE = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.DestinoNFE = null;
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        private void AttachNFE(NFE entity) {
            entity.DestinoNFE = this;
        }
        
        private void DetachNFE(NFE entity) {
            entity.DestinoNFE = null;
        }
        
        private bool FilterNFE(NFE entity) {
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        /// <summary>
        /// Returns the key boxed, the identity the base Entity uses to tell instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._idDestinoNFE;
        }
    }
}
