/*
 * Client-side record with a description and a short code, owning FormaPagamento and PagamentosNFCe
 * collections linked by idBandeiraNFCe. The children hold that link as a nullable value, so both
 * filters admit only children whose idBandeiraNFCe has a value equal to this key. Attach and
 * detach callbacks set or clear each child's BandeiraNFCe. The key is not database-generated and
 * is marked not editable after its initial value.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class BandeiraNFCe : Entity {
        
        private string _codigoBandeiraSAT;
        
        private string _descricao;
        
        private EntityCollection<FormaPagamento> _formaPagamento;
        
        private int _idBandeiraNFCe;
        
        private EntityCollection<PagamentosNFCe> _pagamentosNFCe;
        
        public BandeiraNFCe() {
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        /// <summary>
        /// Optional; at most 5 characters, so a 6-character code makes ValidateProperty throw and
        /// the old code stays.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(5)]
        public string codigoBandeiraSAT {
            get {
                return this._codigoBandeiraSAT;
            }
            set {
                if ((this._codigoBandeiraSAT != value)) {
                    this.OncodigoBandeiraSATChanging(value);
                    this.RaiseDataMemberChanging("codigoBandeiraSAT");
                    this.ValidateProperty("codigoBandeiraSAT", value);
                    this._codigoBandeiraSAT = value;
                    this.RaiseDataMemberChanged("codigoBandeiraSAT");
                    this.OncodigoBandeiraSATChanged();
                }
            }
        }
        partial void OncodigoBandeiraSATChanging(string value);
        partial void OncodigoBandeiraSATChanged();
        
        /// <summary>
        /// Required and at most 50 characters; null, empty or a 51-character value fails validation
        /// before the field changes.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        
        [AssociationAttribute("BandeiraNFCe_FormaPagamento", "idBandeiraNFCe", "idBandeiraNFCe")]
        [XmlIgnore()]
        public EntityCollection<FormaPagamento> FormaPagamento {
            get {
                if ((this._formaPagamento == null)) {
                    // Built on first read; adding to it runs AttachFormaPagamento and removing
                    // runs DetachFormaPagamento.
                    this._formaPagamento = new EntityCollection<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento, this.AttachFormaPagamento, this.DetachFormaPagamento);
                }
                return this._formaPagamento;
            }
        }
        
        /// <summary>
        /// Key given while the entity is new and marked not editable afterwards; its original value
        /// is sent back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idBandeiraNFCe {
            get {
                return this._idBandeiraNFCe;
            }
            set {
                if ((this._idBandeiraNFCe != value)) {
                    this.OnidBandeiraNFCeChanging(value);
                    this.ValidateProperty("idBandeiraNFCe", value);
                    this._idBandeiraNFCe = value;
                    // Only a property-changed notice is raised for the key.
                    this.RaisePropertyChanged("idBandeiraNFCe");
                    this.OnidBandeiraNFCeChanged();
                }
            }
        }
        partial void OnidBandeiraNFCeChanging(int value);
        partial void OnidBandeiraNFCeChanged();
        
        [AssociationAttribute("BandeiraNFCe_PagamentosNFCe", "idBandeiraNFCe", "idBandeiraNFCe")]
        [XmlIgnore()]
        public EntityCollection<PagamentosNFCe> PagamentosNFCe {
            get {
                if ((this._pagamentosNFCe == null)) {
                    // Built on first read with its own filter and callbacks, in the same way as
                    // FormaPagamento.
                    this._pagamentosNFCe = new EntityCollection<PagamentosNFCe>(this, "PagamentosNFCe", this.FilterPagamentosNFCe, this.AttachPagamentosNFCe, this.DetachPagamentosNFCe);
                }
                return this._pagamentosNFCe;
            }
        }
        
        private void AttachFormaPagamento(FormaPagamento entity)
        {
            // Runs when an item is added to FormaPagamento; sets the child's BandeiraNFCe to this
            // record.
            entity.BandeiraNFCe = this;
        }
        
        private void DetachFormaPagamento(FormaPagamento entity)
        {
            // Runs on removal from FormaPagamento; clears the child's BandeiraNFCe.
            entity.BandeiraNFCe = null;
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            // A child with no idBandeiraNFCe never matches; e.g. with key 2, a child holding 2
            // matches, while one holding null or 4 does not.
            return ((entity.idBandeiraNFCe == this.idBandeiraNFCe) 
                        && entity.idBandeiraNFCe.HasValue);
        }
        
        private void AttachPagamentosNFCe(PagamentosNFCe entity)
        {
            // Runs when an item is added to PagamentosNFCe; sets the child's BandeiraNFCe to this
            // record.
            entity.BandeiraNFCe = this;
        }
        
        private void DetachPagamentosNFCe(PagamentosNFCe entity)
        {
            // Runs on removal from PagamentosNFCe; clears the child's BandeiraNFCe.
            entity.BandeiraNFCe = null;
        }
        
        private bool FilterPagamentosNFCe(PagamentosNFCe entity)
        {
            // Same rule as FilterFormaPagamento: only a non-null foreign key equal to this key
            // belongs.
            return ((entity.idBandeiraNFCe == this.idBandeiraNFCe) 
                        && entity.idBandeiraNFCe.HasValue);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key as the entity's identity.
            return this._idBandeiraNFCe;
        }
    }
}
