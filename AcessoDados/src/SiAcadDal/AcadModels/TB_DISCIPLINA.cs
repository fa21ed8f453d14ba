using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace SiAcadDal.AcadModels
{
    /// <summary>
    /// The 'TB_DISCIPLINA' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SiAcadDal.AcadModels")]
    public sealed class TB_DISCIPLINA : Entity
    {
        
        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="TB_DISCIPLINA"/> class.
        /// </summary>
        public TB_DISCIPLINA()
        {
        }

        #endregion
        #region Properties
        
        private int _codigo;
        private string _nome;

        /// <summary>
        /// Gets or sets the 'CODIGO' value.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CODIGO
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // Assigning the same code raises no validation or change notice; Editable(false,
                // AllowInitialValue=true) lets validation accept only the first assignment.
                if ((this._codigo != value))
                {
                    this.ValidateProperty("CODIGO", value);
                    this._codigo = value;
                    // Unlike NOME, no changing/changed data-member events are raised, so a code
                    // change is reported only as a plain property change.
                    this.RaisePropertyChanged("CODIGO");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NOME' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(32)]
        public string NOME
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    // The changing notice must come before validation and assignment so the
                    // original value is captured first.
                    this.RaiseDataMemberChanging("NOME");
                    // Throws for null or names over 32 characters, leaving the old value in place.
                    this.ValidateProperty("NOME", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("NOME");
                }
            }
        }

        #endregion
        #region Identity

        /// <summary>
        /// This method should return a unique key value for this object.
        /// </summary>
        public override object GetIdentity()
        {
            // The boxed CODIGO is the identity the entity set uses to match this record with
            // server copies, so it must stay unique and stable once the entity is attached.
            return _codigo;
        }
        
        #endregion
    }
}
