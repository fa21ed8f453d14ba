/*
 * Client-side RIA Services entity holding text, a date, an amount and foreign keys to a Devices,
 * an OrdemServico and a Pessoa. Each scalar setter ignores assignments that equal the current
 * value. Otherwise it wraps ValidateProperty and the field write in
 * RaiseDataMemberChanging/RaiseDataMemberChanged, so the Entity base can track the edit and check
 * attributes such as StringLength. The three navigation properties sit on lazily created EntityRef
 * objects whose Filter methods match related entities by foreign key. Their setters keep the key,
 * the reference and the other side's collection in step. GetIdentity exposes the key for identity
 * lookups.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// The namespace must match the one the server serializes under, since DataContractSerializer
    /// matches members by name within that namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class SolucoesOrdemServico : Entity
    {
        private string _analise;
        private Nullable<global::System.DateTime> _data;
        private string _descricao;
        /// <summary>
        /// These EntityRef fields stay null until their property getter first runs; the association
        /// setters read the getter first so the field exists before they use it.
        /// </summary>
        private EntityRef<Devices> _devices;
        private Nullable<int> _idAnalista;
        private Nullable<int> _idDevices;
        private int _idOrdemServico;
        private int _idSolucoesOrdemServico;
        private string _idu;
        private bool _lixo;
        private EntityRef<OrdemServico> _ordemServico;
        private EntityRef<Pessoa> _pessoa;
        private decimal _valor;

        public SolucoesOrdemServico()
        {
        }

        [DataMember]
        public string analise
        {
            get { return _analise; }
            set
            {
                // Assigning the current value raises no events and leaves the entity unchanged;
                // strings compare by content, so an equal but distinct string is also a no-op.
                if (_analise != value)
                {
                    RaiseDataMemberChanging("analise");
                    ValidateProperty("analise", value);
                    _analise = value;
                    RaiseDataMemberChanged("analise");
                }
            }
        }

        [DataMember]
        public Nullable<global::System.DateTime> data
        {
            get { return _data; }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against null counts as equal, so
                // clearing an already empty date does nothing.
                if (_data != value)
                {
                    RaiseDataMemberChanging("data");
                    ValidateProperty("data", value);
                    _data = value;
                    RaiseDataMemberChanged("data");
                }
            }
        }

        /// <summary>
        /// ValidateProperty in the setter checks the new value against this 200-character limit
        /// before it is stored.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                if (_descricao != value)
                {
                    RaiseDataMemberChanging("descricao");
                    ValidateProperty("descricao", value);
                    _descricao = value;
                    RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// Pairs this entity's idDevices with Devices.idDevices, with this side holding the key;
        /// XmlIgnore keeps the navigation out of XML, and the relation travels through the
        /// idDevices data member.
        /// </summary>
        [Association("Devices_SolucoesOrdemServico", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                if (_devices == null)
                {
                    // FilterDevices is handed to EntityRef, which uses it to choose the matching
                    // Devices among loaded entities.
                    _devices = new EntityRef<Devices>(this, "Devices", FilterDevices);
                }
                return _devices.Entity;
            }
            set
            {
                // Reading through the getter, not the field, both yields the current Devices and
                // creates _devices before the lines below dereference it.
                Devices previous = Devices;
                if (previous != value)
                {
                    ValidateProperty("Devices", value);
                    if (previous != null)
                    {
                        // The reference is cleared before leaving the old parent's collection, so
                        // anything reacting to that removal reads null from this property.
                        _devices.Entity = null;
                        previous.SolucoesOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        // Example: assigning a Devices whose idDevices is 7 sets idDevices to 7,
                        // with its change events, before the reference is stored, so FilterDevices
                        // agrees with the new reference.
                        idDevices = value.idDevices;
                    }
                    else
                    {
                        idDevices = null;
                    }
                    _devices.Entity = value;
                    if (value != null)
                    {
                        // The new parent's collection is updated last so both sides show the link;
                        // only PropertyChanged is raised here because the tracked change is the
                        // idDevices write.
                        value.SolucoesOrdemServico.Add(this);
                    }
                    RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal keeps the value as loaded and sends it back with updates alongside the
        /// new value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public Nullable<int> idAnalista
        {
            get { return _idAnalista; }
            set
            {
                if (_idAnalista != value)
                {
                    RaiseDataMemberChanging("idAnalista");
                    ValidateProperty("idAnalista", value);
                    _idAnalista = value;
                    RaiseDataMemberChanged("idAnalista");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public Nullable<int> idDevices
        {
            get { return _idDevices; }
            set
            {
                if (_idDevices != value)
                {
                    RaiseDataMemberChanging("idDevices");
                    ValidateProperty("idDevices", value);
                    _idDevices = value;
                    RaiseDataMemberChanged("idDevices");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        public int idOrdemServico
        {
            get { return _idOrdemServico; }
            set
            {
                if (_idOrdemServico != value)
                {
                    RaiseDataMemberChanging("idOrdemServico");
                    ValidateProperty("idOrdemServico", value);
                    _idOrdemServico = value;
                    RaiseDataMemberChanged("idOrdemServico");
                }
            }
        }

        /// <summary>
        /// The key is generated by the database; Editable(false, AllowInitialValue = true) permits
        /// setting it only as an initial value.
        /// </summary>
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int idSolucoesOrdemServico
        {
            get { return _idSolucoesOrdemServico; }
            set
            {
                if (_idSolucoesOrdemServico != value)
                {
                    // Unlike the other setters, this one calls neither RaiseDataMemberChanging nor
                    // RaiseDataMemberChanged and raises only PropertyChanged.
                    ValidateProperty("idSolucoesOrdemServico", value);
                    _idSolucoesOrdemServico = value;
                    RaisePropertyChanged("idSolucoesOrdemServico");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters, checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string idu
        {
            get { return _idu; }
            set
            {
                if (_idu != value)
                {
                    RaiseDataMemberChanging("idu");
                    ValidateProperty("idu", value);
                    _idu = value;
                    RaiseDataMemberChanged("idu");
                }
            }
        }

        [DataMember]
        public bool lixo
        {
            get { return _lixo; }
            set
            {
                if (_lixo != value)
                {
                    RaiseDataMemberChanging("lixo");
                    ValidateProperty("lixo", value);
                    _lixo = value;
                    RaiseDataMemberChanged("lixo");
                }
            }
        }

        /// <summary>
        /// Pairs idOrdemServico on both sides; as with Devices, the key member carries the relation
        /// in serialization.
        /// </summary>
        [Association("OrdemServico_SolucoesOrdemServico", "idOrdemServico", "idOrdemServico", IsForeignKey = true)]
        [XmlIgnore]
        public OrdemServico OrdemServico
        {
            get
            {
                if (_ordemServico == null)
                {
                    _ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", FilterOrdemServico);
                }
                return _ordemServico.Entity;
            }
            set
            {
                OrdemServico previous = OrdemServico;
                if (previous != value)
                {
                    ValidateProperty("OrdemServico", value);
                    if (previous != null)
                    {
                        _ordemServico.Entity = null;
                        previous.SolucoesOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        // idOrdemServico is a non-nullable int, so detaching writes 0, where the
                        // other two associations write null.
                        idOrdemServico = 0;
                    }
                    _ordemServico.Entity = value;
                    if (value != null)
                    {
                        value.SolucoesOrdemServico.Add(this);
                    }
                    RaisePropertyChanged("OrdemServico");
                }
            }
        }

        /// <summary>
        /// The key names differ: this entity's idAnalista is matched against Pessoa.idPessoa.
        /// </summary>
        [Association("Pessoa_SolucoesOrdemServico", "idAnalista", "idPessoa", IsForeignKey = true)]
        [XmlIgnore]
        public Pessoa Pessoa
        {
            get
            {
                if (_pessoa == null)
                {
                    _pessoa = new EntityRef<Pessoa>(this, "Pessoa", FilterPessoa);
                }
                return _pessoa.Entity;
            }
            set
            {
                Pessoa previous = Pessoa;
                if (previous != value)
                {
                    ValidateProperty("Pessoa", value);
                    if (previous != null)
                    {
                        _pessoa.Entity = null;
                        previous.SolucoesOrdemServico.Remove(this);
                    }
                    if (value != null)
                    {
                        // Example: a Pessoa with idPessoa 12 sets idAnalista to 12, which
                        // FilterPessoa then compares against.
                        idAnalista = value.idPessoa;
                    }
                    else
                    {
                        idAnalista = null;
                    }
                    _pessoa.Entity = value;
                    if (value != null)
                    {
                        value.SolucoesOrdemServico.Add(this);
                    }
                    RaisePropertyChanged("Pessoa");
                }
            }
        }

        /// <summary>
        /// Decimal != compares numeric value, so changing 1.0m to 1.00m counts as no change and
        /// raises nothing.
        /// </summary>
        [DataMember]
        public decimal valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    RaiseDataMemberChanging("valor");
                    ValidateProperty("valor", value);
                    _valor = value;
                    RaiseDataMemberChanged("valor");
                }
            }
        }

        /// <summary>
        /// The lifted == on nullable ints means a null idDevices matches only an entity whose own
        /// idDevices is also null.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return entity.idDevices == idDevices;
        }

        private bool FilterOrdemServico(OrdemServico entity)
        {
            return entity.idOrdemServico == idOrdemServico;
        }

        private bool FilterPessoa(Pessoa entity)
        {
            // Compares across the differing names, Pessoa.idPessoa against idAnalista, with the
            // same null rule as FilterDevices.
            return entity.idPessoa == idAnalista;
        }

        /// <summary>
        /// Returns the boxed key field; a new instance reports 0 until the key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _idSolucoesOrdemServico;
        }
    }
}
