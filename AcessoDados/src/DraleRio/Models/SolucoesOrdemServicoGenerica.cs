/*
 * Client-side RIA Services entity holding text, a date, an amount, a nullable flag, a user string
 * and foreign keys to a Devices, an OrdemServicoGenerica and a Pessoa. Scalar properties skip
 * unchanged values and otherwise run change notification and ValidateProperty around the field
 * write, which lets the Entity base track edits. The three navigation properties lazily build
 * EntityRef objects filtered by foreign key. Their setters detach from the old parent, copy the
 * new key, attach to the new parent and raise PropertyChanged. GetIdentity returns the
 * database-generated key.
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
    /// The namespace must match the server's serialization namespace for the DataMember properties
    /// to bind.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class SolucoesOrdemServicoGenerica : Entity
    {
        private string _analise;
        private Nullable<global::System.DateTime> _data;
        /// <summary>
        /// Null until the Devices getter first runs; the setter depends on that getter call to
        /// create it.
        /// </summary>
        private EntityRef<Devices> _devices;
        private Nullable<int> _idAnalista;
        private Nullable<int> _idDevices;
        private int _idOrdemServicoGenerica;
        private int _idSolucoesOrdemServicoGenerica;
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        private EntityRef<Pessoa> _pessoa;
        private Nullable<bool> _retorno;
        private string _usuario;
        private decimal _valor;

        public SolucoesOrdemServicoGenerica()
        {
        }

        [DataMember]
        public string analise
        {
            get { return _analise; }
            set
            {
                // Equal values are ignored, so no change events fire and the entity is not marked
                // modified; string equality is by content.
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
                // Two nulls compare equal here, so clearing an empty date is a no-op.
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
        /// This entity's idDevices is the foreign key to Devices.idDevices; the navigation is
        /// excluded from XML and travels through idDevices instead.
        /// </summary>
        [Association("Devices_SolucoesOrdemServicoGenerica", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                if (_devices == null)
                {
                    _devices = new EntityRef<Devices>(this, "Devices", FilterDevices);
                }
                return _devices.Entity;
            }
            set
            {
                // The getter call creates _devices if needed, which the writes to _devices.Entity
                // below require.
                Devices previous = Devices;
                if (previous != value)
                {
                    ValidateProperty("Devices", value);
                    if (previous != null)
                    {
                        // Clearing first means handlers triggered by the Remove see this property
                        // as null.
                        _devices.Entity = null;
                        previous.SolucoesOrdemServicoGenerica.Remove(this);
                    }
                    if (value != null)
                    {
                        // Example: a Devices with idDevices 3 sets idDevices to 3 before the
                        // reference changes, keeping FilterDevices consistent with it.
                        idDevices = value.idDevices;
                    }
                    else
                    {
                        idDevices = null;
                    }
                    _devices.Entity = value;
                    if (value != null)
                    {
                        // Attaching to the new parent's collection comes last, after the key and
                        // reference already point at it.
                        value.SolucoesOrdemServicoGenerica.Add(this);
                    }
                    RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal keeps the loaded value so it travels back to the server with updates.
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
        public int idOrdemServicoGenerica
        {
            get { return _idOrdemServicoGenerica; }
            set
            {
                if (_idOrdemServicoGenerica != value)
                {
                    RaiseDataMemberChanging("idOrdemServicoGenerica");
                    ValidateProperty("idOrdemServicoGenerica", value);
                    _idOrdemServicoGenerica = value;
                    RaiseDataMemberChanged("idOrdemServicoGenerica");
                }
            }
        }

        /// <summary>
        /// Identity key assigned by the database; Editable(false, AllowInitialValue = true) allows
        /// it to be set only initially.
        /// </summary>
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int idSolucoesOrdemServicoGenerica
        {
            get { return _idSolucoesOrdemServicoGenerica; }
            set
            {
                if (_idSolucoesOrdemServicoGenerica != value)
                {
                    // Only PropertyChanged is raised, without the data-member changing/changed
                    // pair the other setters use.
                    ValidateProperty("idSolucoesOrdemServicoGenerica", value);
                    _idSolucoesOrdemServicoGenerica = value;
                    RaisePropertyChanged("idSolucoesOrdemServicoGenerica");
                }
            }
        }

        /// <summary>
        /// Pairs idOrdemServicoGenerica on both sides, with this entity holding the key.
        /// </summary>
        [Association("OrdemServicoGenerica_SolucoesOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey = true)]
        [XmlIgnore]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if (_ordemServicoGenerica == null)
                {
                    _ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", FilterOrdemServicoGenerica);
                }
                return _ordemServicoGenerica.Entity;
            }
            set
            {
                OrdemServicoGenerica previous = OrdemServicoGenerica;
                if (previous != value)
                {
                    ValidateProperty("OrdemServicoGenerica", value);
                    if (previous != null)
                    {
                        _ordemServicoGenerica.Entity = null;
                        previous.SolucoesOrdemServicoGenerica.Remove(this);
                    }
                    if (value != null)
                    {
                        idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        // The key is a non-nullable int, so detaching stores 0, not null as
                        // Devices and Pessoa do.
                        idOrdemServicoGenerica = 0;
                    }
                    _ordemServicoGenerica.Entity = value;
                    if (value != null)
                    {
                        value.SolucoesOrdemServicoGenerica.Add(this);
                    }
                    RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }

        /// <summary>
        /// idAnalista on this entity is matched against Pessoa.idPessoa despite the differing
        /// names.
        /// </summary>
        [Association("Pessoa_SolucoesOrdemServicoGenerica", "idAnalista", "idPessoa", IsForeignKey = true)]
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
                        previous.SolucoesOrdemServicoGenerica.Remove(this);
                    }
                    if (value != null)
                    {
                        // Example: a Pessoa with idPessoa 5 sets idAnalista to 5, which
                        // FilterPessoa then uses.
                        idAnalista = value.idPessoa;
                    }
                    else
                    {
                        idAnalista = null;
                    }
                    _pessoa.Entity = value;
                    if (value != null)
                    {
                        value.SolucoesOrdemServicoGenerica.Add(this);
                    }
                    RaisePropertyChanged("Pessoa");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; has three states; changing between null and false counts as a
        /// change and raises events.
        /// </summary>
        [DataMember]
        public Nullable<bool> retorno
        {
            get { return _retorno; }
            set
            {
                if (_retorno != value)
                {
                    RaiseDataMemberChanging("retorno");
                    ValidateProperty("retorno", value);
                    _retorno = value;
                    RaiseDataMemberChanged("retorno");
                }
            }
        }

        /// <summary>
        /// ValidateProperty checks this 200-character limit when the value is set.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        public string usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    RaiseDataMemberChanging("usuario");
                    ValidateProperty("usuario", value);
                    _usuario = value;
                    RaiseDataMemberChanged("usuario");
                }
            }
        }

        [DataMember]
        public decimal valor
        {
            // Decimal comparison is by numeric value, so 2.5m replaced by 2.50m raises nothing.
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
        /// Lifted equality: when idDevices is null, only an entity whose own key is null can match.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return entity.idDevices == idDevices;
        }

        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return entity.idOrdemServicoGenerica == idOrdemServicoGenerica;
        }

        /// <summary>
        /// Compares Pessoa.idPessoa with idAnalista under the same null rule as FilterDevices.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return entity.idPessoa == idAnalista;
        }

        /// <summary>
        /// Returns the boxed key field, which stays 0 on a new instance until assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _idSolucoesOrdemServicoGenerica;
        }
    }
}
