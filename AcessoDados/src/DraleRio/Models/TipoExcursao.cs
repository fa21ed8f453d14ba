/*
 * Defines the RIA Services client entity for an excursion type. It holds two boolean flags, two
 * decimal commission values, required font and background colors of up to 50 characters, a
 * required description of up to 200 characters, and a store-generated key. The Excursao children
 * are linked to it through idTipoExcursao. Each scalar setter ignores an equal value and otherwise
 * raises the changing notice, validates, stores and raises the changed notice. The Excursao
 * collection is built on first access and uses callbacks that match children by key and set or
 * clear their TipoExcursao reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TipoExcursao : Entity
    {
        
        /// <summary>
        /// Each backing field changes only through its setter, so every write to it is validated
        /// and tracked.
        /// </summary>
        private bool _comAereo;
        
        private decimal _comissaoAereo;
        
        private decimal _comissaoVeiculos;
        
        private bool _comVeiculos;
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private EntityCollection<Excursao> _excursao;
        
        private int _idTipoExcursao;
        
        public TipoExcursao()
        {
        }

        /// <summary>
        /// No validation attributes are present, so either value passes ValidateProperty; only a
        /// real change raises notifications.
        /// </summary>
        [DataMember()]
        public bool comAereo
        {
            get
            {
                return this._comAereo;
            }
            set
            {
                if ((this._comAereo != value))
                {
                    this.RaiseDataMemberChanging("comAereo");
                    this.ValidateProperty("comAereo", value);
                    this._comAereo = value;
                    this.RaiseDataMemberChanged("comAereo");
                }
            }
        }
        
        /// <summary>
        /// No range or required attribute is present, so any decimal value, including a negative
        /// one, passes the attribute checks.
        /// </summary>
        [DataMember()]
        public decimal comissaoAereo
        {
            get
            {
                return this._comissaoAereo;
            }
            set
            {
                // Decimal equality ignores trailing zeros; for example, replacing 1.0m with 1.00m
                // compares equal, so nothing is raised or stored.
                if ((this._comissaoAereo != value))
                {
                    this.RaiseDataMemberChanging("comissaoAereo");
                    this.ValidateProperty("comissaoAereo", value);
                    this._comissaoAereo = value;
                    this.RaiseDataMemberChanged("comissaoAereo");
                }
            }
        }
        
        [DataMember()]
        public decimal comissaoVeiculos
        {
            get
            {
                return this._comissaoVeiculos;
            }
            set
            {
                // Uses the same equality rule as comissaoAereo, so a value that differs only in
                // scale is treated as unchanged.
                if ((this._comissaoVeiculos != value))
                {
                    this.RaiseDataMemberChanging("comissaoVeiculos");
                    this.ValidateProperty("comissaoVeiculos", value);
                    this._comissaoVeiculos = value;
                    this.RaiseDataMemberChanged("comissaoVeiculos");
                }
            }
        }
        
        [DataMember()]
        public bool comVeiculos
        {
            get
            {
                return this._comVeiculos;
            }
            set
            {
                // Like comAereo, this flag has no attributes, so only a change from true to false
                // or from false to true triggers notification.
                if ((this._comVeiculos != value))
                {
                    this.RaiseDataMemberChanging("comVeiculos");
                    this.ValidateProperty("comVeiculos", value);
                    this._comVeiculos = value;
                    this.RaiseDataMemberChanged("comVeiculos");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(50) apply, so null or a 51-character value fails validation in
        /// the setter.
        /// </summary>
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
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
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
                // The 200-character limit here is four times the 50-character limit on the two
                // color properties.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [Association("TipoExcursao_Excursao", "idTipoExcursao", "idTipoExcursao")]
        [XmlIgnore()]
        public EntityCollection<Excursao> Excursao
        {
            get
            {
                if ((this._excursao == null))
                {
                    // Created lazily on first read; the filter, attach and detach callbacks are
                    // passed in so the collection can test membership and keep each Excursao's
                    // TipoExcursao in step.
                    this._excursao = new EntityCollection<Excursao>(this, "Excursao", this.FilterExcursao, this.AttachExcursao, this.DetachExcursao);
                }
                return this._excursao;
            }
        }
        
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoExcursao
        {
            get
            {
                return this._idTipoExcursao;
            }
            set
            {
                // Equal keys are ignored; a new key raises only RaisePropertyChanged, without the
                // changing/changed pair used by the other properties.
                if ((this._idTipoExcursao != value))
                {
                    this.ValidateProperty("idTipoExcursao", value);
                    this._idTipoExcursao = value;
                    this.RaisePropertyChanged("idTipoExcursao");
                }
            }
        }
        
        private void AttachExcursao(Excursao entity)
        {
            // Runs when an Excursao is added through the collection and sets the child's reference
            // to this type.
            entity.TipoExcursao = this;
        }
        
        private void DetachExcursao(Excursao entity)
        {
            // Runs when an Excursao is removed from the collection and clears the child's
            // reference.
            entity.TipoExcursao = null;
        }
        
        private bool FilterExcursao(Excursao entity)
        {
            // An Excursao belongs when its idTipoExcursao equals the current key; while the key is
            // still 0, children whose foreign key is 0 also match.
            return (entity.idTipoExcursao == this.idTipoExcursao);
        }
        
        /// <summary>
        /// Returns this instance's identity key value.
        /// </summary>
        /// <returns>The identity key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed backing field, which is the same value as the key property.
            return this._idTipoExcursao;
        }
    }
}
