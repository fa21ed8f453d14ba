/*
 * Client-side entity holding one mensagem and one telefone string under an integer key, with
 * change notices and validation around each setter. GetIdentity returns that key.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace DraleRio.MyModels
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class WhatsAppDado : Entity
    {
        private int _id;
        private string _mensagem;
        private string _telefone;

        public WhatsAppDado()
        {
        }

        /// <summary>
        /// Unlike the other entity keys in this document, id has no DatabaseGenerated attribute. It
        /// can be set as an initial value, and its original value is sent back on updates.
        /// </summary>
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
                    // Only a plain property-changed notice is raised here.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// There is no length or Required attribute, so any string, including null, passes the
        /// attribute checks.
        /// </summary>
        [DataMember()]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                if ((this._mensagem != value))
                {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }

        [DataMember()]
        public string telefone
        {
            get
            {
                return this._telefone;
            }
            set
            {
                if ((this._telefone != value))
                {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }

        /// <summary>
        /// The boxed id serves as the identity, so instances with the same id report equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
