/*
 * Client-side entity for a group of payment methods. It holds two required colour strings and a
 * description, and each is validated and change-tracked through the base Entity when set. The
 * FormaPagamento collection is created on first read and lists the payment methods whose
 * idGrupoFormaPagamento matches this group's key. Adding or removing through that collection sets
 * or clears each method's GrupoFormaPagamento reference via the private callbacks at the end. The
 * key drives both that filter and GetIdentity.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Classe com os grupos das formas de pagamento.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class GrupoFormaPagamento : Entity
    {
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private EntityCollection<FormaPagamento> _formaPagamento;
        
        private int _idGrupoFormaPagamento;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GrupoFormaPagamento"/> class.
        /// </summary>
        public GrupoFormaPagamento()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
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
                // The setter is a no-op when the value is unchanged. Otherwise ValidateProperty
                // enforces Required and the 50-character limit between the changing and changed
                // notices, and throws before the field is updated if the value fails.
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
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
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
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
                // This follows the same flow as the colour setters, but the limit here is 200
                // characters instead of 50.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'FormaPagamento' value.
        /// </summary>
        [Association("GrupoFormaPagamento_FormaPagamento", "idGrupoFormaPagamento", "idGrupoFormaPagamento")]
        [XmlIgnore()]
        public EntityCollection<FormaPagamento> FormaPagamento
        {
            get
            {
                // The collection is built once, lazily. The filter, attach and detach methods
                // passed in decide which payment methods count as members and keep each member's
                // back reference in step on Add and Remove.
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new EntityCollection<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento, this.AttachFormaPagamento, this.DetachFormaPagamento);
                }
                return this._formaPagamento;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idGrupoFormaPagamento' value.
        /// </summary>
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idGrupoFormaPagamento
        {
            get
            {
                return this._idGrupoFormaPagamento;
            }
            set
            {
                // Key changes raise only PropertyChanged, without the data-member changing pair.
                // Because FilterFormaPagamento reads this key, a new value changes which payment
                // methods the filter accepts.
                if ((this._idGrupoFormaPagamento != value))
                {
                    this.ValidateProperty("idGrupoFormaPagamento", value);
                    this._idGrupoFormaPagamento = value;
                    this.RaisePropertyChanged("idGrupoFormaPagamento");
                }
            }
        }
        /// <summary>
        /// Runs when a method is added to FormaPagamento and points its GrupoFormaPagamento at this
        /// group. DetachFormaPagamento sets it to null on removal.
        /// </summary>
        private void AttachFormaPagamento(FormaPagamento entity)
        {
            entity.GrupoFormaPagamento = this;
        }
        
        private void DetachFormaPagamento(FormaPagamento entity)
        {
            entity.GrupoFormaPagamento = null;
        }
        
        /// <summary>
        /// A payment method with idGrupoFormaPagamento 3 passes only for the group whose key is 3.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idGrupoFormaPagamento == this.idGrupoFormaPagamento);
        }
        
        /// <summary>
        /// Reports the key field, not a reference or a composite, as the entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idGrupoFormaPagamento;
        }
    }
}
