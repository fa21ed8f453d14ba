/*
 * Client-side entity for a record with a required description and an integer key. It exposes the
 * ItensNFE entities whose idExigibilidadeISSQN equals that key. Setters skip equal values,
 * validate, store and raise notifications. The collection is built on first read, and its attach
 * and detach callbacks set or clear each item's back-reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ExigibilidadeISSQN : Entity
    {
        #region Factory Method

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Required rejects null and, by default, empty strings; StringLength caps the text at 200
        /// characters.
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
                if (this._descricao != value)
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;
    
        /// <summary>
        /// Key without a DatabaseGenerated attribute, so nothing here marks it as assigned by the
        /// database. It may be given once as an initial value, and its setter raises only
        /// PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idExigibilidadeISSQN
        {
            get
            {
                return this._idExigibilidadeISSQN;
            }
            set
            {
                if (this._idExigibilidadeISSQN != value)
                {
                    this.ValidateProperty("idExigibilidadeISSQN", value);
                    this._idExigibilidadeISSQN = value;
                    this.RaisePropertyChanged("idExigibilidadeISSQN");
                }
            }
        }
        private int _idExigibilidadeISSQN;

        #endregion
        #region Navigation Properties
    
        [Association("ExigibilidadeISSQN_ItensNFE", "idExigibilidadeISSQN", "idExigibilidadeISSQN")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE;
    
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.ExigibilidadeISSQN = this;
        }
    
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.ExigibilidadeISSQN = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            // The comparison is lifted to int?, so an item value of 2 matches key 2, and a null on
            // the item side matches nothing.
            return ((int?)(entity.idExigibilidadeISSQN) == this.idExigibilidadeISSQN);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns the boxed key, which is 0 until a value is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _idExigibilidadeISSQN;
        }

        #endregion
    }
}
