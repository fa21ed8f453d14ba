/*
 * A minimal entity that pairs an int key with a single string value. valor uses the guarded
 * compare, notify changing, validate, store and notify changed sequence, and id raises only
 * PropertyChanged.
 */
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ResumoMalotesDados : System.ServiceModel.DomainServices.Client.Entity
    {
        private int _id;
        private string _valor;
        public ResumoMalotesDados()
        {
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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

        [DataMember()]
        public string valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // String != compares content, so an equal string from another instance raises
                // nothing, while null and the empty string count as different.
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }

        /// <summary>
        /// Identity comes from id alone, so two rows with the same id but different valor are
        /// treated as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
