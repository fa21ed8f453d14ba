/*
 * An entity object that holds three values: a required description of up to 200 characters, a
 * decimal valor, and an integer key that the database generates. Each data setter does nothing
 * when the new value equals the stored one. Otherwise it calls a partial hook, raises
 * RaiseDataMemberChanging, validates the value, assigns it, raises the change notification and
 * calls a second hook. The key setter raises only a plain property-changed notification. Two child
 * collections are built on first read and pick their members by matching idServicosOS against this
 * entity's key. Adding or removing a child sets or clears that child's ServicosOS reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// Classe de entidade 'ServicosOS'.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generated based on that class: <see cref="global::DraleRio.Models.ServicosOS"/>.
    /// </para>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ServicosOS : Entity
    {
        #region primitive properties
        private string _descricao;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // String != compares content, so assigning a string equal to the stored one raises
                // no events and calls no hooks.
                if ((_descricao != value))
                {
                    this.OndescricaoChanging(value);
                    // RaiseDataMemberChanging runs while the old value is still in the field, and
                    // ValidateProperty then checks the Required and StringLength(200) attributes.
                    // Keep these steps before the assignment.
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    _descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        /// <summary>
        /// These are partial hooks. C# removes the calls to them when no other part of this partial
        /// class implements them.
        /// </summary>
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private int _idServicosOS;

        /// <summary>
        /// The database generates this key as an identity column. Editable(false,
        /// AllowInitialValue=true) allows only an initial value, and RoundtripOriginal sends the
        /// original value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idServicosOS
        {
            get
            {
                return _idServicosOS;
            }
            set
            {
                if ((_idServicosOS != value))
                {
                    this.OnidServicosOSChanging(value);
                    this.ValidateProperty("idServicosOS", value);
                    _idServicosOS = value;
                    // Unlike the data setters, this one raises only RaisePropertyChanged, with no
                    // RaiseDataMemberChanging/Changed pair around the assignment.
                    this.RaisePropertyChanged("idServicosOS");
                    this.OnidServicosOSChanged();
                }
            }
        }
        partial void OnidServicosOSChanging(int value);
        partial void OnidServicosOSChanged();
        private decimal _valor;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // Decimal comparison is numeric, so replacing 10.0m with 10.00m counts as no
                // change and fires nothing.
                if ((_valor != value))
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    _valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
        #endregion

        #region parent and children properties

        private EntityCollection<ServicosOrdemServico> _servicosOrdemServico;
        [Association("ServicosOS_ServicosOrdemServico", "idServicosOS", "idServicosOS")]
        [XmlIgnore()]
        public EntityCollection<ServicosOrdemServico> ServicosOrdemServico
        {
            get
            {
                if ((this._servicosOrdemServico == null))
                {
                    // The collection is created once and cached. Filter decides which loaded
                    // entities belong to it, Attach runs when one is added and Detach when one is
                    // removed.
                    this._servicosOrdemServico = new EntityCollection<ServicosOrdemServico>(this, "ServicosOrdemServico", this.FilterServicosOrdemServico, this.AttachServicosOrdemServico, this.DetachServicosOrdemServico);
                }
                return this._servicosOrdemServico;
            }
        }
        private void AttachServicosOrdemServico(ServicosOrdemServico entity)
        {
            // Points the child back at this entity, so that both ends of the association agree
            // after an Add.
            entity.ServicosOS = this;
        }
        private void DetachServicosOrdemServico(ServicosOrdemServico entity)
        {
            entity.ServicosOS = null;
        }
        private bool FilterServicosOrdemServico(ServicosOrdemServico entity)
        {
            // Membership depends only on the foreign key. A child whose idServicosOS is 7 appears
            // in the collection of the entity whose key is 7.
            return (entity.idServicosOS == this.idServicosOS);
        }
        private EntityCollection<ServicosOrdemServicoGenerica> _servicosOrdemServicoGenerica;

        [Association("ServicosOS_ServicosOrdemServicoGenerica", "idServicosOS", "idServicosOS")]
        [XmlIgnore()]
        public EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica
        {
            get
            {
                if ((this._servicosOrdemServicoGenerica == null))
                {
                    this._servicosOrdemServicoGenerica = new EntityCollection<ServicosOrdemServicoGenerica>(this, "ServicosOrdemServicoGenerica", this.FilterServicosOrdemServicoGenerica, this.AttachServicosOrdemServicoGenerica, this.DetachServicosOrdemServicoGenerica);
                }
                return this._servicosOrdemServicoGenerica;
            }
        }
        private void AttachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            // The child's ServicosOS setter calls Add and then reaches this callback. At that
            // point its stored reference already equals this, so the setter returns at once and
            // the calls do not loop.
            entity.ServicosOS = this;
        }
        private void DetachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            // When the child's setter triggers the Remove, it has already cleared its reference,
            // so setting null here finds no change and stops.
            entity.ServicosOS = null;
        }
        private bool FilterServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            return (entity.idServicosOS == this.idServicosOS);
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the identity of this 'ServicosOS'.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed. A new instance reports 0 until a key is assigned.
            return this._idServicosOS;
        }

        #endregion
    }
}
