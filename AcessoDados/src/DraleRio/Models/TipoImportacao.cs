/*
 * Defines the RIA Services client entity for an import type. It holds a required description of up
 * to 50 characters, an integer key with no store-generation attribute, and the ItensNFE items that
 * reference it through idTipoImportacao. The description setter ignores equal values and otherwise
 * raises the changing notice, validates, stores and raises the changed notice. The item collection
 * is created lazily, and its callbacks match items by foreign key and maintain their
 * TipoImportacao reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoImportacao : Entity
    {
        
        private string _descricao;
        
        private int _idTipoImportacao;
        
        private EntityCollection<ItensNFE> _itensNFE;
        
        public TipoImportacao()
        {
        }

        /// <summary>
        /// This description is limited to 50 characters, not 200 as in the other description
        /// properties, so a 60-character text fails here.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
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
        /// No DatabaseGenerated attribute is present, so the key is assigned; AllowInitialValue
        /// permits that first assignment.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoImportacao
        {
            get
            {
                return this._idTipoImportacao;
            }
            set
            {
                if ((this._idTipoImportacao != value))
                {
                    // The key is validated and stored, and then only RaisePropertyChanged is
                    // raised.
                    this.ValidateProperty("idTipoImportacao", value);
                    this._idTipoImportacao = value;
                    this.RaisePropertyChanged("idTipoImportacao");
                }
            }
        }
        
        [Association("TipoImportacao_ItensNFE", "idTipoImportacao", "idTipoImportacao")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Built on first read; the filter matches items by idTipoImportacao, and
                    // attach or detach set or clear each item's TipoImportacao.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        private void AttachItensNFE(ItensNFE entity)
        {
            // Links an ItensNFE added through the collection back to this type.
            entity.TipoImportacao = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            // Clears the item's reference when it is removed from the collection.
            entity.TipoImportacao = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            // Compares against the current key, so changing idTipoImportacao changes which loaded
            // items match.
            return (entity.idTipoImportacao == this.idTipoImportacao);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key as this instance's identity.
            return this._idTipoImportacao;
        }
    }
}
