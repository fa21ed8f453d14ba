/*
 * Defines the RIA Services client entity for an error or alert type. It holds a required
 * description of up to 200 characters, a store-generated integer key, and the LogErrosAlertas
 * entries that reference it through idTipoErroAlerta. The description setter raises change
 * notifications around validation and storage, and skips all of this for an equal value. The log
 * collection is created on first read, and its callbacks match children by foreign key and
 * maintain their TipoErroAlerta reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoErroAlerta : Entity
    {
        
        private string _descricao;
        
        private int _idTipoErroAlerta;
        
        private EntityCollection<LogErrosAlertas> _logErrosAlertas;
        
        public TipoErroAlerta()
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
                // Skips validation and notifications when the new text equals the stored text.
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
        public int idTipoErroAlerta
        {
            get
            {
                return this._idTipoErroAlerta;
            }
            set
            {
                // The key setter validates and stores the value but raises only
                // RaisePropertyChanged; the attributes above allow an initial value and mark the
                // store as the source of the key.
                if ((this._idTipoErroAlerta != value))
                {
                    this.ValidateProperty("idTipoErroAlerta", value);
                    this._idTipoErroAlerta = value;
                    this.RaisePropertyChanged("idTipoErroAlerta");
                }
            }
        }
        
        [Association("TipoErroAlerta_LogErrosAlertas", "idTipoErroAlerta", "idTipoErroAlerta")]
        [XmlIgnore()]
        public EntityCollection<LogErrosAlertas> LogErrosAlertas
        {
            get
            {
                if ((this._logErrosAlertas == null))
                {
                    // Created lazily; the filter admits loaded LogErrosAlertas whose
                    // idTipoErroAlerta equals this key, and attach or detach set or clear each
                    // entry's TipoErroAlerta.
                    this._logErrosAlertas = new EntityCollection<LogErrosAlertas>(this, "LogErrosAlertas", this.FilterLogErrosAlertas, this.AttachLogErrosAlertas, this.DetachLogErrosAlertas);
                }
                return this._logErrosAlertas;
            }
        }
        
        private void AttachLogErrosAlertas(LogErrosAlertas entity)
        {
            // Links a log entry added to LogErrosAlertas back to this type.
            entity.TipoErroAlerta = this;
        }
        
        private void DetachLogErrosAlertas(LogErrosAlertas entity)
        {
            // Clears the log entry's link when it is removed from the collection.
            entity.TipoErroAlerta = null;
        }
        
        private bool FilterLogErrosAlertas(LogErrosAlertas entity)
        {
            // For example, with idTipoErroAlerta 3, only entries whose foreign key is 3 are
            // members.
            return (entity.idTipoErroAlerta == this.idTipoErroAlerta);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key as this instance's identity.
            return this._idTipoErroAlerta;
        }
    }
}
