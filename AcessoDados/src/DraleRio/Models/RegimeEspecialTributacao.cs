/*
 * Client-side RIA Services entity for one RegimeEspecialTributacao row, keyed by
 * idRegimeEspecialTributacao, with a required description and a lazily built collection of NFE
 * entities linked on the same key. The collection is wired to three private callbacks. The filter
 * picks which loaded NFE entities belong here, and attach and detach set or clear each NFE's
 * back-reference so both sides stay in step.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class RegimeEspecialTributacao : Entity
    {
        private string _descricao;
        private int _idRegimeEspecialTributacao;
        private EntityCollection<NFE> _nfe;
        public RegimeEspecialTributacao()
        {
        }
        [Required()]
        [StringLength(200)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // String != compares by value, so assigning equal text raises no events. The
                // changing notice comes before validation and storage, and the changed notice
                // comes after.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int idRegimeEspecialTributacao
        {
            get
            {
                return this._idRegimeEspecialTributacao;
            }
            set
            {
                // Unlike descricao, the key setter skips the data-member changing and changed pair
                // and raises only a property-change notice.
                if ((this._idRegimeEspecialTributacao != value))
                {
                    this.ValidateProperty("idRegimeEspecialTributacao", value);
                    this._idRegimeEspecialTributacao = value;
                    this.RaisePropertyChanged("idRegimeEspecialTributacao");
                }
            }
        }
        [Association("RegimeEspecialTributacao_NFE", "idRegimeEspecialTributacao", "idRegimeEspecialTributacao")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                // Built on first read, so an entity never asked for its NFE collection never
                // creates one.
                if ((this._nfe == null))
                {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        private void AttachNFE(NFE entity)
        {
            entity.RegimeEspecialTributacao = this;
        }
        private void DetachNFE(NFE entity)
        {
            entity.RegimeEspecialTributacao = null;
        }
        private bool FilterNFE(NFE entity)
        {
            // The int? cast makes the comparison lifted, so an NFE whose key is null compares
            // false and is left out; the outer == true only restates that bool.
            return (((int?)(entity.idRegimeEspecialTributacao)
                        == this.idRegimeEspecialTributacao)
                        == true);
        }
        public override object GetIdentity()
        {
            // Returns the key boxed, so the entity container can tell instances apart by it.
            return this.idRegimeEspecialTributacao;
        }
    }
}
