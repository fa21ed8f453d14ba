/*
 * Defines the RIA Services client entity for a return type. It holds a font color, a background
 * color, a description, an optional note and an integer key, plus the Devolucoes children linked
 * to it through idTipoDevolucoes. Each scalar setter does nothing when given an equal value;
 * otherwise it raises the changing notice, validates the value, stores it and raises the changed
 * notice. The Devolucoes collection is built on first read and relies on three private callbacks:
 * one decides which children belong, and the other two set or clear each child's back-reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The data contract namespace fixes the serialized XML names of this entity, so the client and
    /// the service must use the same value for deserialization to match.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoDevolucoes : Entity
    {
        
        /// <summary>
        /// Each backing field is assigned only inside its property setter, so every change goes
        /// through validation and change notification.
        /// </summary>
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        /// <summary>
        /// Stays null until Devolucoes is first read, and is then reused for the life of the
        /// instance.
        /// </summary>
        private EntityCollection<Devolucoes> _devolucoes;
        
        private int _idTipoDevolucoes;
        
        private string _obs;
        
        public TipoDevolucoes()
        {
        }

        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                // Equal values are ignored, so no notification is raised; string != compares
                // contents, so assigning a different string with the same text changes nothing.
                if ((this._corFonte != value))
                {
                    // The changing notice comes before validation and assignment so the entity can
                    // capture its state before the value is replaced.
                    this.RaiseDataMemberChanging("corFonte");
                    // Checks the value against Required and StringLength(50); for example, null or
                    // a 51-character color string does not satisfy them.
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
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
                if ((_descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [Association("TipoDevolucoes_Devolucoes", "idTipoDevolucoes", "idTipoDevolucoes")]
        [XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    // The filter chooses which loaded Devolucoes belong to this parent by
                    // comparing foreign keys. The attach and detach callbacks keep each child's
                    // TipoDevolucoes reference in step when a child is added to or removed from
                    // the collection.
                    this._devolucoes = new EntityCollection<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes, this.AttachDevolucoes, this.DetachDevolucoes);
                }
                return this._devolucoes;
            }
        }
        
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoDevolucoes
        {
            get
            {
                return this._idTipoDevolucoes;
            }
            set
            {
                // Unlike the other setters, the key raises only RaisePropertyChanged.
                // Editable(false, AllowInitialValue=true) allows an initial value, and
                // DatabaseGenerated marks the store as the source of the key.
                if ((this._idTipoDevolucoes != value))
                {
                    this.ValidateProperty("idTipoDevolucoes", value);
                    this._idTipoDevolucoes = value;
                    this.RaisePropertyChanged("idTipoDevolucoes");
                }
            }
        }
        
        [DataMember()]
        [StringLength(500)]
        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                if ((this._obs != value))
                {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        
        private void AttachDevolucoes(Devolucoes entity)
        {
            // Runs when a Devolucoes is added through the collection; pointing the child at this
            // instance links the two ends of the association.
            entity.TipoDevolucoes = this;
        }
        
        private void DetachDevolucoes(Devolucoes entity)
        {
            // Runs when a child is removed from the collection; clearing the child's navigation
            // property unlinks it from this parent.
            entity.TipoDevolucoes = null;
        }
        
        private bool FilterDevolucoes(Devolucoes entity)
        {
            // A child belongs when its foreign key equals the current key. For example, while this
            // instance's key is still 0, any Devolucoes whose idTipoDevolucoes is 0 also passes.
            return (entity.idTipoDevolucoes == this.idTipoDevolucoes);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the backing field boxed as object, so the identity always reflects the key
            // currently set.
            return this._idTipoDevolucoes;
        }
    }
}
