/*
 * Defines a minimal RIA Services client entity for an entry type, with an optional description of
 * at most 50 characters and a store-generated integer key, and no child collections.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoEntrada : Entity
    {
        
        private string _descricao;
        
        private int _idTipoEntrada;
        
        public TipoEntrada()
        {
        }

        /// <summary>
        /// There is no Required attribute, so null passes validation and only the 50-character
        /// limit applies; a 51-character value fails.
        /// </summary>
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
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoEntrada
        {
            get
            {
                return this._idTipoEntrada;
            }
            set
            {
                // Equal keys are ignored; a new key raises only RaisePropertyChanged, without the
                // changing/changed pair used by descricao.
                if ((this._idTipoEntrada != value))
                {
                    this.ValidateProperty("idTipoEntrada", value);
                    this._idTipoEntrada = value;
                    this.RaisePropertyChanged("idTipoEntrada");
                }
            }
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed key, so two instances with the same idTipoEntrada share an
            // identity.
            return this._idTipoEntrada;
        }
    }
}
