/*
 * Defines the RIA Services client entity for an IE type. It holds a required description of up to
 * 200 characters, an integer key with no store-generation attribute, and the Pessoa records linked
 * to it through idTipoIE. The description setter raises change notifications around validation and
 * storage, but only when the value actually changes. The Pessoa collection is created lazily, and
 * its callbacks match people by foreign key and set or clear their TipoIE reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoIE : Entity
    {
        
        private string _descricao;
        
        private int _idTipoIE;
        
        private EntityCollection<Pessoa> _pessoa;
        
        public TipoIE()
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
        /// Without DatabaseGenerated, this key is supplied by assignment; AllowInitialValue lets
        /// that first value be set.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoIE
        {
            get
            {
                return this._idTipoIE;
            }
            set
            {
                if ((this._idTipoIE != value))
                {
                    // Validation runs before the store, so a rejected value can be reported before
                    // the field changes; only RaisePropertyChanged follows.
                    this.ValidateProperty("idTipoIE", value);
                    this._idTipoIE = value;
                    this.RaisePropertyChanged("idTipoIE");
                }
            }
        }
        
        [Association("TipoIE_Pessoa", "idTipoIE", "idTipoIE")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // The filter admits loaded Pessoa whose idTipoIE equals this key; attach and
                    // detach keep each Pessoa's TipoIE reference consistent with the collection.
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        private void AttachPessoa(Pessoa entity)
        {
            // Links a Pessoa added through the collection to this type.
            entity.TipoIE = this;
        }
        
        private void DetachPessoa(Pessoa entity)
        {
            entity.TipoIE = null;
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // For example, with idTipoIE 2, only Pessoa records with idTipoIE 2 are members.
            return (entity.idTipoIE == this.idTipoIE);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key as this instance's identity.
            return this._idTipoIE;
        }
    }
}
