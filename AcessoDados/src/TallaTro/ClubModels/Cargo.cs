/*
 * Defines a small data-contract entity with a text description and an integer key. descricao
 * follows the tracked setter path: skip when unchanged, signal the pending change, validate
 * against its 50-character cap, store, then signal completion. The key id only validates, stores
 * and raises a plain property notification, and GetIdentity returns it.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace TallaTro.ClubModels
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class Cargo : Entity
    {
        private string _descricao;
        
        private int _id;
        
    public Cargo()
    {
    }

        [DataMember()]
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
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Returns the int key boxed, so a new Cargo reports 0 until id is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
