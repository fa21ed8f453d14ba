/*
 * An entity object that holds one line with a description, an occurrence description, a user, a
 * quantity, a unit value and a total value. It also carries foreign keys to a device, a parent
 * order and a ServicosOS entry, plus a generated key. Data setters follow the same pattern: skip
 * unchanged values, then run the hook, RaiseDataMemberChanging, validation, assignment, the change
 * notification and a second hook. Each of the three parent references is an EntityRef created on
 * first read and resolved by matching its foreign key. Setting a parent reference removes this
 * entity from the old parent's child collection, copies the new parent's key into the foreign key
 * field and adds this entity to the new parent's collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// Classe de entidade 'ServicosOrdemServicoGenerica'.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generated based on that class: <see cref="global::DraleRio.Models.ServicosOrdemServicoGenerica"/>.
    /// </para>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ServicosOrdemServicoGenerica : Entity
    {
        #region primitive properties
        private string _descricao;

        /// <summary>
        /// IsRequired=false lets the member be absent from serialized data. StringLength(2000) is
        /// enforced by ValidateProperty before assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        [StringLength(2000)]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Ordinal string inequality, so assigning identical text is a no-op. Null to empty
                // string counts as a change.
                if ((_descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    _descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private string _descricaoOcorrencia;

        /// <summary>
        /// This field is limited to 400 characters, and ValidateProperty checks the limit before
        /// the value is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        [StringLength(400)]
        public string descricaoOcorrencia
        {
            get
            {
                return _descricaoOcorrencia;
            }
            set
            {
                if ((_descricaoOcorrencia != value))
                {
                    this.OndescricaoOcorrenciaChanging(value);
                    this.RaiseDataMemberChanging("descricaoOcorrencia");
                    this.ValidateProperty("descricaoOcorrencia", value);
                    _descricaoOcorrencia = value;
                    this.RaiseDataMemberChanged("descricaoOcorrencia");
                    this.OndescricaoOcorrenciaChanged();
                }
            }
        }
        partial void OndescricaoOcorrenciaChanging(string value);
        partial void OndescricaoOcorrenciaChanged();
        /// <summary>
        /// This is a nullable foreign key. Null means no device is linked, and the Devices
        /// reference then resolves to nothing.
        /// </summary>
        private int? _idDevices;

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        [RoundtripOriginal()]
        public int? idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                // The lifted != treats null and null as equal but null and 0 as different.
                // Assigning 0 to a null field therefore raises the change events.
                if ((_idDevices != value))
                {
                    this.OnidDevicesChanging(value);
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    _idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                    this.OnidDevicesChanged();
                }
            }
        }
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidDevicesChanged();
        private int _idOrdemServicoGenerica;

        /// <summary>
        /// RoundtripOriginal sends the value this property had when loaded back with updates, along
        /// with the current one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idOrdemServicoGenerica
        {
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                if ((_idOrdemServicoGenerica != value))
                {
                    // This field changes directly here or through the OrdemServicoGenerica setter,
                    // which copies the parent's key into it.
                    this.OnidOrdemServicoGenericaChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    _idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                    this.OnidOrdemServicoGenericaChanged();
                }
            }
        }
        partial void OnidOrdemServicoGenericaChanging(int value);
        partial void OnidOrdemServicoGenericaChanged();
        private int _idServicosOrdemServicoGenerica;

        /// <summary>
        /// The database generates this key as an identity column. Editable(false,
        /// AllowInitialValue=true) allows only an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idServicosOrdemServicoGenerica
        {
            get
            {
                return _idServicosOrdemServicoGenerica;
            }
            set
            {
                if ((_idServicosOrdemServicoGenerica != value))
                {
                    this.OnidServicosOrdemServicoGenericaChanging(value);
                    this.ValidateProperty("idServicosOrdemServicoGenerica", value);
                    _idServicosOrdemServicoGenerica = value;
                    // Only RaisePropertyChanged fires here. There is no
                    // RaiseDataMemberChanging/Changed pair around the key assignment, unlike the
                    // data setters.
                    this.RaisePropertyChanged("idServicosOrdemServicoGenerica");
                    this.OnidServicosOrdemServicoGenericaChanged();
                }
            }
        }
        partial void OnidServicosOrdemServicoGenericaChanging(int value);
        partial void OnidServicosOrdemServicoGenericaChanged();
        private int _idServicosOS;

        /// <summary>
        /// This is the foreign key matched by ServicosOS.FilterServicosOrdemServicoGenerica.
        /// Changing it moves this entity between the child collections of different ServicosOS
        /// keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("idServicosOS");
                    this.ValidateProperty("idServicosOS", value);
                    _idServicosOS = value;
                    this.RaiseDataMemberChanged("idServicosOS");
                    this.OnidServicosOSChanged();
                }
            }
        }
        partial void OnidServicosOSChanging(int value);
        partial void OnidServicosOSChanged();
        private decimal _quantidade;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                // Decimal comparison is numeric, so 2m and 2.0m count as equal and setting one
                // over the other fires nothing.
                if ((_quantidade != value))
                {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    _quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        partial void OnquantidadeChanging(decimal value);
        partial void OnquantidadeChanged();
        private string _usuario;

        /// <summary>
        /// This field is optional and limited to 200 characters, both checked through
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        [StringLength(200)]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                if ((_usuario != value))
                {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    _usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();
        private decimal _valorTotal;

        /// <summary>
        /// This total is stored independently. Setting quantidade or valorUnitario does not
        /// recompute it in this class, so callers keep it consistent themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                if ((_valorTotal != value))
                {
                    this.OnvalorTotalChanging(value);
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    _valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                    this.OnvalorTotalChanged();
                }
            }
        }
        partial void OnvalorTotalChanging(decimal value);
        partial void OnvalorTotalChanged();
        private decimal _valorUnitario;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                if ((_valorUnitario != value))
                {
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    _valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }
        partial void OnvalorUnitarioChanging(decimal value);
        partial void OnvalorUnitarioChanged();
        #endregion

        #region parent properties

        private EntityRef<Devices> _devices;
        [Association("Devices_ServicosOrdemServicoGenerica", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    // The EntityRef is created on first read. It finds the Devices entity by
                    // running FilterDevices against the loaded devices.
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter also guarantees that _devices exists before the code
                // below dereferences it.
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    this.OnDevicesChanging(value);
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        // Clears the stored reference before removing this entity from the old
                        // parent. If the collection callback writes back into this property, the
                        // setter then sees null equal to null and stops.
                        this._devices.Entity = null;
                        previousValue.ServicosOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent before the reference is
                        // stored, so the filter and the reference agree.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Unlinking resets the key to null rather than 0, so FilterDevices then
                        // matches no device.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // This adds this entity to the new parent's child collection so that the
                        // parent's side also shows the link.
                        value.ServicosOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                    this.OnDevicesChanged();
                }
            }
        }
        partial void OnDevicesChanging(Devices value);
        partial void OnDevicesChanged();
        private bool FilterDevices(Devices entity)
        {
            // A device matches only when idDevices has a value and equals the device's key. A null
            // idDevices matches nothing.
            return (((Nullable<int>)(entity.idDevices) == this.idDevices) && (this.idDevices.HasValue == true));
        }
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;

        [Association("OrdemServicoGenerica_ServicosOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        [XmlIgnore()]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                OrdemServicoGenerica previousValue = this.OrdemServicoGenerica;
                if ((previousValue != value))
                {
                    this.OnOrdemServicoGenericaChanging(value);
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    if ((previousValue != null))
                    {
                        this._ordemServicoGenerica.Entity = null;
                        previousValue.ServicosOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        // Unlinking the order sets the non-nullable key to 0.
                        this.idOrdemServicoGenerica = default(int);
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.ServicosOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                    this.OnOrdemServicoGenericaChanged();
                }
            }
        }
        partial void OnOrdemServicoGenericaChanging(OrdemServicoGenerica value);
        partial void OnOrdemServicoGenericaChanged();
        /// <summary>
        /// An order matches when its key equals idOrdemServicoGenerica. After unlinking, that key
        /// is 0.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        private EntityRef<ServicosOS> _servicosOS;

        [Association("ServicosOS_ServicosOrdemServicoGenerica", "idServicosOS", "idServicosOS", IsForeignKey=true)]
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
                // Linking to ServicosOS 5 works like this. This entity is removed from the old
                // entry's collection, and that entity's Detach callback sets this property to
                // null, which is already the stored value. idServicosOS then becomes 5 and the
                // reference is stored. The Add on entry 5 calls its Attach callback, which sets
                // this property to the same entity, so the setter finds no change.
                ServicosOS previousValue = this.ServicosOS;
                if ((previousValue != value))
                {
                    this.OnServicosOSChanging(value);
                    this.ValidateProperty("ServicosOS", value);
                    if ((previousValue != null))
                    {
                        this._servicosOS.Entity = null;
                        previousValue.ServicosOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idServicosOS = value.idServicosOS;
                    }
                    else
                    {
                        // Unlinking sets idServicosOS to 0.
                        this.idServicosOS = default(int);
                    }
                    this._servicosOS.Entity = value;
                    if ((value != null))
                    {
                        value.ServicosOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosOS");
                    this.OnServicosOSChanged();
                }
            }
        }
        partial void OnServicosOSChanging(ServicosOS value);
        partial void OnServicosOSChanged();
        private bool FilterServicosOS(ServicosOS entity)
        {
            // The filter matches on idServicosOS alone, which is the same key rule ServicosOS uses
            // for its child collection.
            return (entity.idServicosOS == this.idServicosOS);
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the identity of this 'ServicosOrdemServicoGenerica'.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the generated key boxed. It is 0 for an instance that has not been assigned
            // a key yet.
            return this._idServicosOrdemServicoGenerica;
        }

        #endregion
    }
}
