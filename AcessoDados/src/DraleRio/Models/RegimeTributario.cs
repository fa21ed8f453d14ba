/*
 * Client-side RIA Services entity for a RegimeTributario keyed by codigoRegimeTributario, with an
 * optional nome of up to 200 characters and two lazily built child collections, NFE and Pessoa,
 * both linked on that key. Each collection gets its own filter, attach and detach callbacks. The
 * filter selects loaded children whose codigoRegimeTributario equals this key, attach points the
 * child's RegimeTributario at this instance, and detach sets it to null.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class RegimeTributario : Entity
    {
        private int _codigoRegimeTributario;
        private EntityCollection<NFE> _nfe;
        private string _nome;
        private EntityCollection<Pessoa> _pessoa;
        public RegimeTributario()
        {
        }
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int codigoRegimeTributario
        {
            get
            {
                return this._codigoRegimeTributario;
            }
            set
            {
                // Equal values are ignored. Otherwise the key is validated, stored and announced
                // with a single property-change notice, without the data-member changing pair that
                // the nome setter uses.
                if ((this._codigoRegimeTributario != value))
                {
                    this.ValidateProperty("codigoRegimeTributario", value);
                    this._codigoRegimeTributario = value;
                    this.RaisePropertyChanged("codigoRegimeTributario");
                }
            }
        }
        [Association("RegimeTributario_NFE", "codigoRegimeTributario", "codigoRegimeTributario")]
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
        /// <summary>
        /// No Required attribute here, so null passes validation and only the 200-character limit
        /// applies.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        [Association("RegimeTributario_Pessoa", "codigoRegimeTributario", "codigoRegimeTributario")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                // Created on first read with the Pessoa callbacks; NFE has a separate set, so the
                // two collections filter and attach independently.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        private void AttachNFE(NFE entity)
        {
            entity.RegimeTributario = this;
        }
        private void DetachNFE(NFE entity)
        {
            entity.RegimeTributario = null;
        }
        private bool FilterNFE(NFE entity)
        {
            // Lifted comparison: a child with a null codigoRegimeTributario compares false and
            // stays out of the collection. FilterPessoa repeats the same test for Pessoa children.
            return (((int?)(entity.codigoRegimeTributario)
                        == this.codigoRegimeTributario)
                        == true);
        }
        private void AttachPessoa(Pessoa entity)
        {
            // Run by the Pessoa collection when an entity is added; this sets only the child's
            // reference to this parent, and DetachPessoa clears it on removal.
            entity.RegimeTributario = this;
        }
        private void DetachPessoa(Pessoa entity)
        {
            entity.RegimeTributario = null;
        }
        private bool FilterPessoa(Pessoa entity)
        {
            return (((int?)(entity.codigoRegimeTributario)
                        == this.codigoRegimeTributario)
                        == true);
        }
        public override object GetIdentity()
        {
            // Identity is the key alone, so two instances with the same codigoRegimeTributario
            // report the same identity.
            return this.codigoRegimeTributario;
        }
    }
}
