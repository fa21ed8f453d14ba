/*
 * An entity whose single member, the string Nome, is both its data and its key, so its identity is
 * the text itself.
 */
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class RolesDados : System.ServiceModel.DomainServices.Client.Entity
    {
        private string _nome;

        public RolesDados()
        {
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // The comparison is case-sensitive, so "admin" and "Admin" count as different key
                // values.
                if ((this._nome != value))
                {
                    this.ValidateProperty("Nome", value);
                    this._nome = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }

        /// <summary>
        /// A null Nome gives a null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._nome;
        }
    }
}
