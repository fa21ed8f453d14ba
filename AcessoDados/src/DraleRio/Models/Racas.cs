/*
 * Defines a RIA Services client entity for a breed, with a required name, required font and
 * background colours, and the collection of Animais that reference it. The scalar setters follow a
 * skip-if-equal, notify, validate, store, notify order, while the identity key raises only a
 * property-changed notice. The Animais collection is built lazily with three callbacks: a filter
 * on idRacas that selects members, and attach and detach hooks that point an added animal's Racas
 * at this breed or clear it on removal.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Racas : Entity
    {
        
        /// <summary>
        /// Null until Animais is first read.
        /// </summary>
        private EntityCollection<Animais> _animais;
        
        private string _corFonte;
        
        private string _corFundo;
        
        private int _idRacas;
        
        private string _nome;
        
        public Racas()
        {
        }
        
        [Association("Racas_Animais", "idRacas", "idRacas")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Animais> Animais
        {
            get
            {
                if ((this._animais == null))
                {
                    // Binding the callbacks here means FilterAnimais, AttachAnimais and
                    // DetachAnimais run whenever the collection is queried or changed.
                    this._animais = new EntityCollection<Animais>(this, "Animais", this.FilterAnimais, this.AttachAnimais, this.DetachAnimais);
                }
                return this._animais;
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    // Validation runs before the field changes, so the Required rule and the
                    // 50-character limit are checked against the incoming value.
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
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
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idRacas
        {
            get
            {
                return this._idRacas;
            }
            set
            {
                // Only a property-changed notice is raised; the key is database-generated and
                // editable only as an initial value.
                if ((this._idRacas != value))
                {
                    this.ValidateProperty("idRacas", value);
                    this._idRacas = value;
                    this.RaisePropertyChanged("idRacas");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        private void AttachAnimais(Animais entity)
        {
            // Runs when an animal is added to the collection, so adding also sets the animal's own
            // Racas reference to this breed.
            entity.Racas = this;
        }
        
        private void DetachAnimais(Animais entity)
        {
            // Runs on removal, so the animal's side of the link is cleared as well.
            entity.Racas = null;
        }
        
        private bool FilterAnimais(Animais entity)
        {
            // For a breed with idRacas 3, only animals whose idRacas is 3 appear here, so changing
            // an animal's idRacas changes which breed lists it.
            return (entity.idRacas == this.idRacas);
        }

        public override object GetIdentity()
        {
            // Returns the boxed key field as this entity's identity.
            return _idRacas;
        }
    }
}
