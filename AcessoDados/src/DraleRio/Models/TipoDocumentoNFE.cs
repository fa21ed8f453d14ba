/*
 * Defines the RIA Services client entity for an NFE document type. It holds a required description
 * of up to 200 characters, an integer key, and two child collections, NaturezaOperacaoNFE and NFE,
 * both linked through idTipoDocumentoNFE. The description setter ignores equal values and
 * otherwise raises the changing notice, validates, stores and raises the changed notice. Each
 * child collection is created lazily with its own filter, attach and detach callbacks; these
 * compare foreign keys and set or clear the child's TipoDocumentoNFE reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoDocumentoNFE : Entity
    {
        
        private string _descricao;
        
        private int _idTipoDocumentoNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        private EntityCollection<NFE> _nfe;
        
        public TipoDocumentoNFE()
        {
        }

        /// <summary>
        /// A description longer than 200 characters fails StringLength, and null fails Required,
        /// when ValidateProperty runs in the setter.
        /// </summary>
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
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// This key has no DatabaseGenerated attribute, unlike TipoDevolucoes, so its value is
        /// assigned rather than marked as produced by the store.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoDocumentoNFE
        {
            get
            {
                return this._idTipoDocumentoNFE;
            }
            set
            {
                if ((this._idTipoDocumentoNFE != value))
                {
                    // The key raises only RaisePropertyChanged, not the changing/changed pair used
                    // by descricao.
                    this.ValidateProperty("idTipoDocumentoNFE", value);
                    this._idTipoDocumentoNFE = value;
                    this.RaisePropertyChanged("idTipoDocumentoNFE");
                }
            }
        }
        
        [Association("TipoDocumentoNFE_NaturezaOperacaoNFE", "idTipoDocumentoNFE", "idTipoDocumentoNFE")]
        [XmlIgnore()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                if ((this._naturezaOperacaoNFE == null))
                {
                    // Both collections filter on the same idTipoDocumentoNFE, so changing the key
                    // changes which loaded children each collection admits.
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        [Association("TipoDocumentoNFE_NFE", "idTipoDocumentoNFE", "idTipoDocumentoNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // Sets the child's TipoDocumentoNFE so the child side matches membership in this
            // collection.
            entity.TipoDocumentoNFE = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            entity.TipoDocumentoNFE = null;
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // Matches a NaturezaOperacaoNFE whose foreign key equals this instance's current key.
            return (entity.idTipoDocumentoNFE == this.idTipoDocumentoNFE);
        }
        
        private void AttachNFE(NFE entity)
        {
            // Links an NFE added through the NFE collection back to this document type.
            entity.TipoDocumentoNFE = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            entity.TipoDocumentoNFE = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Matches an NFE whose idTipoDocumentoNFE equals this key; this is the same test used
            // by the NaturezaOperacaoNFE filter.
            return (entity.idTipoDocumentoNFE == this.idTipoDocumentoNFE);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key as the identity of the instance.
            return this._idTipoDocumentoNFE;
        }
    }
}
