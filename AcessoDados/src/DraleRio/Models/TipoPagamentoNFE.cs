/*
 * Defines the RIA Services client entity for an NFE payment type. It holds a required description
 * of up to 200 characters, an integer key with no store-generation attribute, and two child
 * collections, EntradaSaida and NFE, both linked through idTipoPagamentoNFE. The description
 * setter raises change notifications around validation and storage, but only for a real change.
 * Each collection is created lazily with its own filter, attach and detach callbacks, which
 * compare foreign keys and set or clear the child's TipoPagamentoNFE reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoPagamentoNFE : Entity
    {
        
        private string _descricao;
        
        private EntityCollection<EntradaSaida> _entradaSaida;
        
        private int _idTipoPagamentoNFE;
        
        private EntityCollection<NFE> _nfe;
        
        public TipoPagamentoNFE()
        {
        }

        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // An equal description is ignored, so no notification or validation happens.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [Association("TipoPagamentoNFE_EntradaSaida", "idTipoPagamentoNFE", "idTipoPagamentoNFE")]
        [XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    // The filter admits loaded EntradaSaida whose idTipoPagamentoNFE equals this
                    // key; attach and detach keep each child's TipoPagamentoNFE in step with the
                    // collection.
                    this._entradaSaida = new EntityCollection<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida, this.AttachEntradaSaida, this.DetachEntradaSaida);
                }
                return this._entradaSaida;
            }
        }
        
        /// <summary>
        /// Unlike the identity keys in TipoDevolucoes and TipoExcursao, this key has no
        /// DatabaseGenerated attribute, so its value is assigned.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoPagamentoNFE
        {
            get
            {
                return this._idTipoPagamentoNFE;
            }
            set
            {
                if ((this._idTipoPagamentoNFE != value))
                {
                    // The key is validated before it is stored and raises only
                    // RaisePropertyChanged.
                    this.ValidateProperty("idTipoPagamentoNFE", value);
                    this._idTipoPagamentoNFE = value;
                    this.RaisePropertyChanged("idTipoPagamentoNFE");
                }
            }
        }
        
        [Association("TipoPagamentoNFE_NFE", "idTipoPagamentoNFE", "idTipoPagamentoNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    // This collection uses the same key as EntradaSaida, so one key value
                    // determines membership in both collections.
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        private void AttachEntradaSaida(EntradaSaida entity)
        {
            // Links an EntradaSaida added through the collection to this payment type.
            entity.TipoPagamentoNFE = this;
        }
        
        private void DetachEntradaSaida(EntradaSaida entity)
        {
            entity.TipoPagamentoNFE = null;
        }
        
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            // For example, with idTipoPagamentoNFE 4, only EntradaSaida records with foreign key 4
            // are members.
            return (entity.idTipoPagamentoNFE == this.idTipoPagamentoNFE);
        }
        
        private void AttachNFE(NFE entity)
        {
            // Links an NFE added through the NFE collection to this payment type.
            entity.TipoPagamentoNFE = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            // Clears the NFE's reference when it is removed from the collection.
            entity.TipoPagamentoNFE = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Uses the same key comparison as FilterEntradaSaida, applied to NFE.
            return (entity.idTipoPagamentoNFE == this.idTipoPagamentoNFE);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key as this instance's identity.
            return this._idTipoPagamentoNFE;
        }
    }
}
