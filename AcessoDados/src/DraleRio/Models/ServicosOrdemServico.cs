/*
 * Holds one service line of a service order on the client as a change-tracked entity with three
 * parent references: Devices (optional, through the nullable idDevices), OrdemServico and
 * ServicosOS. Each reference is an EntityRef created on first use, whose filter finds the parent
 * whose key equals the matching foreign-key property. Assigning a parent removes this object from
 * the previous parent's ServicosOrdemServico collection, copies the new parent's key into the
 * foreign key, stores the reference and adds this object to the new parent's collection. This
 * keeps the foreign keys and both sides of each relation moving together. Scalar setters follow
 * the same order: skip if equal, changing event, validate, store, changed event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// The 'ServicosOrdemServico' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ServicosOrdemServico : Entity
    {
        private string _descricao;
        
        private string _descricaoOcorrencia;
        
        /// <summary>
        /// Reference holders stay null until the matching navigation property is first read.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        /// <summary>
        /// Nullable, so a line may have no device; idOrdemServico and idServicosOS are plain ints
        /// and fall back to 0 when their parent is cleared.
        /// </summary>
        private global::System.Nullable<int> _idDevices;
        
        private int _idOrdemServico;
        
        private int _idServicosOrdemServico;
        
        private int _idServicosOS;
        
        private EntityRef<OrdemServico> _ordemServico;
        
        private decimal _quantidade;
        
        private EntityRef<ServicosOS> _servicosOS;
        
        private decimal _valorTotal;
        
        private decimal _valorUnitario;
        
        
        public ServicosOrdemServico()
        {
        }
        
        [DataMember()]
        [StringLength(2000)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Equal text raises nothing; a new value is validated against the 2000-character
                // limit before it is stored.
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
        [StringLength(400)]
        public string descricaoOcorrencia
        {
            get
            {
                return this._descricaoOcorrencia;
            }
            set
            {
                if ((this._descricaoOcorrencia != value))
                {
                    this.RaiseDataMemberChanging("descricaoOcorrencia");
                    this.ValidateProperty("descricaoOcorrencia", value);
                    this._descricaoOcorrencia = value;
                    this.RaiseDataMemberChanged("descricaoOcorrencia");
                }
            }
        }
        
        [Association("Devices_ServicosOrdemServico", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                // Builds the reference on first read; the getter returns whatever parent the
                // filter locates, or null when none matches.
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter also creates _devices if needed, so the uses of
                // _devices.Entity below never see a null holder.
                Devices previous = this.Devices;
                if ((previous != value))
                {
                    // Validation runs before any link or key is touched, so a rejected value
                    // leaves the existing relation as it was.
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        // Clearing the stored reference before Remove means a nested set to null
                        // during the removal finds no previous device and returns at once.
                        this._devices.Entity = null;
                        previous.ServicosOrdemServico.Remove(this);
                    }
                    // The foreign key is updated before the reference is stored, so the filter
                    // already matches the new parent; clearing the device sets idDevices to null.
                    if ((value != null))
                    {
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        this.idDevices = default(global::System.Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection completes the two-way link; a
                        // nested set of Devices to this same value during Add would find previous
                        // equal to value and do nothing.
                        value.ServicosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the original value along with updates, so a changed device link
        /// still carries the key it started with.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                if ((this._idOrdemServico != value))
                {
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Key generated by the database; Editable(false, AllowInitialValue=true) permits only the
        /// first assignment.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idServicosOrdemServico
        {
            get
            {
                return this._idServicosOrdemServico;
            }
            set
            {
                // Raises only a plain property-changed notification, without the data-member
                // changing and changed pair used by the other setters.
                if ((this._idServicosOrdemServico != value))
                {
                    this.ValidateProperty("idServicosOrdemServico", value);
                    this._idServicosOrdemServico = value;
                    this.RaisePropertyChanged("idServicosOrdemServico");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idServicosOS
        {
            get
            {
                return this._idServicosOS;
            }
            set
            {
                if ((this._idServicosOS != value))
                {
                    this.RaiseDataMemberChanging("idServicosOS");
                    this.ValidateProperty("idServicosOS", value);
                    this._idServicosOS = value;
                    this.RaiseDataMemberChanged("idServicosOS");
                }
            }
        }
        
        [Association("OrdemServico_ServicosOrdemServico", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        [XmlIgnore()]
        public OrdemServico OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                OrdemServico previous = this.OrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("OrdemServico", value);
                    if ((previous != null))
                    {
                        this._ordemServico.Entity = null;
                        previous.ServicosOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: assigning an OrdemServico whose idOrdemServico is 12 sets
                        // idOrdemServico to 12; assigning null sets it to 0, the default for int.
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        this.idOrdemServico = default(int);
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null))
                    {
                        value.ServicosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }
        
        /// <summary>
        /// quantidade, valorUnitario and valorTotal are stored independently; no setter here
        /// computes valorTotal from the other two.
        /// </summary>
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        [Association("ServicosOS_ServicosOrdemServico", "idServicosOS", "idServicosOS", IsForeignKey=true)]
        [XmlIgnore()]
        public ServicosOS ServicosOS
        {
            get
            {
                if ((this._servicosOS == null))
                {
                    this._servicosOS = new EntityRef<ServicosOS>(this, "ServicosOS", this.FilterServicosOS);
                }
                return this._servicosOS.Entity;
            }
            set
            {
                // Same sequence as the Devices setter: detach from the old ServicosOS, copy
                // idServicosOS, store the reference, then add to the new parent's collection.
                ServicosOS previous = this.ServicosOS;
                if ((previous != value))
                {
                    this.ValidateProperty("ServicosOS", value);
                    if ((previous != null))
                    {
                        this._servicosOS.Entity = null;
                        previous.ServicosOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idServicosOS = value.idServicosOS;
                    }
                    else
                    {
                        // Clearing the service resets idServicosOS to 0, since the key is a
                        // non-nullable int.
                        this.idServicosOS = default(int);
                    }
                    this._servicosOS.Entity = value;
                    if ((value != null))
                    {
                        value.ServicosOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosOS");
                }
            }
        }
        
        [DataMember()]
        public decimal valorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                if ((this._valorTotal != value))
                {
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                }
            }
        }
        
        [DataMember()]
        public decimal valorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                if ((this._valorUnitario != value))
                {
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                }
            }
        }
        
        /// <summary>
        /// A device is the parent when its idDevices equals this line's idDevices.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Selects the order whose idOrdemServico equals this line's foreign key; while the key is
        /// still 0 only an order with key 0 would match.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private bool FilterServicosOS(ServicosOS entity)
        {
            return (entity.idServicosOS == this.idServicosOS);
        }

        /// <summary>
        /// Returns the key field; for a line not yet given a key this is 0.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._idServicosOrdemServico;
        }
    }
}
