/*
 * Client-side entity for the NFE emission forms: an integer key, a required description, an
 * optional short model code and a lazily built collection of the NFE rows whose idFormaEmissaoNFE
 * matches the key. The scalar setters ignore equal values and otherwise validate and store with
 * change notification. The key setter uses plain property-changed notification instead. The
 * collection's attach and detach callbacks set or clear each NFE's FormaEmissaoNFE reference.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Formas de emissões NFE.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FormaEmissaoNFE : Entity
    {
        private string _descricao;
        private int _idFormaEmissaoNFE;
        private string _modelo;
        private EntityCollection<NFE> _nfe;
        /// <summary>
        /// Required plus a 200-character limit, both tested by ValidateProperty in the setter.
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
        /// The key can be set initially, is read-only afterwards, and keeps its original value for
        /// updates.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int idFormaEmissaoNFE
        {
            get
            {
                return this._idFormaEmissaoNFE;
            }
            set
            {
                if ((this._idFormaEmissaoNFE != value))
                {
                    // The key setter validates and notifies but does not raise the data-member
                    // changing and changed events.
                    this.ValidateProperty("idFormaEmissaoNFE", value);
                    this._idFormaEmissaoNFE = value;
                    this.RaisePropertyChanged("idFormaEmissaoNFE");
                }
            }
        }
        
        /// <summary>
        /// modelo is optional and limited to 10 characters, so an eleven-character code is rejected
        /// by validation.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                // An unchanged value skips validation and notification.
                if ((this._modelo != value))
                {
                    this.RaiseDataMemberChanging("modelo");
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        [Association("FormaEmissaoNFE_NFE", "idFormaEmissaoNFE", "idFormaEmissaoNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    // Created on first read, with the filter and the attach and detach delegates
                    // defined below.
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        private void AttachNFE(NFE entity)
        {
            // Called when an NFE joins this collection; it makes the NFE point back to this form.
            entity.FormaEmissaoNFE = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            // Called on removal; the NFE is left without a form.
            entity.FormaEmissaoNFE = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // An NFE with idFormaEmissaoNFE 1 appears only under the form whose key is 1.
            return Object.Equals(entity.idFormaEmissaoNFE, this.idFormaEmissaoNFE);
        }
        
        public override object GetIdentity()
        {
            // Returns the boxed key as the entity identity.
            return _idFormaEmissaoNFE;
        }
    }
}
