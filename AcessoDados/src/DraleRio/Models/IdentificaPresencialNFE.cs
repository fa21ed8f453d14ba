/*
 * Client-side entity for the NFE presence options: an integer key, an optional description and two
 * lazily built child collections, NaturezaOperacaoNFE and NFE, each holding rows whose
 * idIdentificaPresencialNFE matches the key. The scalar setters do nothing for an equal value;
 * otherwise they validate and store with change notification. Each collection filters children by
 * key. Its attach and detach callbacks assign or clear the child's IdentificaPresencialNFE
 * reference, so edits through the collection reach the child.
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
    /// Fomas de presencia na nota fiscal eletronica.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class IdentificaPresencialNFE : Entity
    {
        private string _descricao;
        private int _idIdentificaPresencialNFE;
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        private EntityCollection<NFE> _nfe;
        /// <summary>
        /// No Required attribute, so null is valid and only the 200-character limit is checked.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Value comparison means repeated identical assignments cause no validation or
                // events.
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
        /// The key may be set once as an initial value and is otherwise not editable; its original
        /// value is round-tripped.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int idIdentificaPresencialNFE
        {
            get
            {
                return this._idIdentificaPresencialNFE;
            }
            set
            {
                if ((this._idIdentificaPresencialNFE != value))
                {
                    // The key setter raises only a property-changed notification, without the
                    // data-member changing and changed calls.
                    this.ValidateProperty("idIdentificaPresencialNFE", value);
                    this._idIdentificaPresencialNFE = value;
                    this.RaisePropertyChanged("idIdentificaPresencialNFE");
                }
            }
        }
        
        [Association("IdentificaPresencialNFE_NaturezaOperacaoNFE", "idIdentificaPresencialNFE", "idIdentificaPresencialNFE")]
        [XmlIgnore()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                // Built lazily; the filter chooses NaturezaOperacaoNFE rows by key and the
                // callbacks maintain their back reference.
                if ((this._naturezaOperacaoNFE == null))
                {
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        [Association("IdentificaPresencialNFE_NFE", "idIdentificaPresencialNFE", "idIdentificaPresencialNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    // The NFE collection is created the same way on first read.
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // Adding a NaturezaOperacaoNFE row through the collection points it at this presence
            // option.
            entity.IdentificaPresencialNFE = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // Removing it clears the reference.
            entity.IdentificaPresencialNFE = null;
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // A NaturezaOperacaoNFE row with idIdentificaPresencialNFE 9 is listed only under the
            // option whose key is 9.
            return Object.Equals(entity.idIdentificaPresencialNFE, this.idIdentificaPresencialNFE);
        }
        
        private void AttachNFE(NFE entity)
        {
            // Keeps NFE.IdentificaPresencialNFE consistent when an NFE is added here.
            entity.IdentificaPresencialNFE = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            // Removal leaves the NFE with no presence option.
            entity.IdentificaPresencialNFE = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Boxed ints compared by value through Object.Equals.
            return Object.Equals(entity.idIdentificaPresencialNFE, this.idIdentificaPresencialNFE);
        }
        
        public override object GetIdentity()
        {
            // Identity is the boxed key.
            return _idIdentificaPresencialNFE;
        }
    }
}
