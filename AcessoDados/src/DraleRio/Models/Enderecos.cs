/*
 * Client-side entity for an address record that the RIA Services runtime tracks, validates and
 * sends back to the server. Each scalar setter does nothing when the value is unchanged; otherwise
 * it raises a changing notification, validates, stores the value and raises a changed
 * notification. The Municipios, Pessoa and UF references are created on first read and kept in
 * step with their foreign-key scalars and with the other side's Enderecos collection. Two NFE
 * collections link to this address through different NFE columns, and each has its own filter,
 * attach and detach callbacks. GetIdentity exposes the key so instances can be told apart.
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
    /// The contract namespace fixes the XML names used when the entity is serialized, so changing
    /// it changes what the other end must expect.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Enderecos : Entity
    {
        /// <summary>
        /// The EntityRef and EntityCollection fields below stay null until their property is first
        /// read; only the plain fields are filled by the setters.
        /// </summary>
        private bool _ativo;
        private string _bairro;
        private string _cep;
        private string _codigoMunicipio;
        private string _codigoUF;
        private string _complemento;
        private string _descricao;
        private int _idEnderecos;
        private int _idPessoa;
        private string _logradouro;
        private EntityRef<Municipios> _Municipios;
        /// <summary>
        /// NFE and NFE1 hold the same entity type but match different NFE columns: NFE matches
        /// idLocalRetiradaEmitente and NFE1 matches idLocalEntregaDestinatario.
        /// </summary>
        private EntityCollection<NFE> _NFE;
        private EntityCollection<NFE> _NFE1;
        private string _numero;
        private EntityRef<Pessoa> _Pessoa;
        private string _pontoReferencia;
        private EntityRef<UF> _UF;
        
        public Enderecos()
        {
        }
        
        [DataMember()]
        public bool ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                // Setting the current value again raises no notifications and skips validation.
                // Validation runs before the assignment, so a value that ValidateProperty rejects
                // by throwing never reaches the field.
                if ((this._ativo != value))
                {
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }
        
        /// <summary>
        /// StringLength is checked by ValidateProperty in the setter, so a 61-character bairro is
        /// rejected while 60 characters pass.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string bairro
        {
            get
            {
                return this._bairro;
            }
            set
            {
                if ((this._bairro != value))
                {
                    this.RaiseDataMemberChanging("bairro");
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        /// <summary>
        /// Eight characters at most; a longer cep fails validation in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        public string cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                if ((this._cep != value))
                {
                    this.RaiseDataMemberChanging("cep");
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        /// <summary>
        /// codigoMunicipio is the foreign key behind the Municipios reference; RoundtripOriginal
        /// keeps its original value with the entity so it goes back with an update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                if ((this._codigoMunicipio != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// codigoUF is the foreign key behind the UF reference and is limited to two characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string complemento
        {
            get
            {
                return this._complemento;
            }
            set
            {
                if ((this._complemento != value))
                {
                    this.RaiseDataMemberChanging("complemento");
                    this.ValidateProperty("complemento", value);
                    this._complemento = value;
                    this.RaiseDataMemberChanged("complemento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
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
        /// Key generated by the database; Editable(false, AllowInitialValue=true) permits only an
        /// initial value. Unlike the other scalars, its setter raises a plain property-changed
        /// notification rather than the data-member changing and changed pair.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idEnderecos
        {
            get
            {
                return this._idEnderecos;
            }
            set
            {
                if ((this._idEnderecos != value))
                {
                    this.ValidateProperty("idEnderecos", value);
                    this._idEnderecos = value;
                    this.RaisePropertyChanged("idEnderecos");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind the Pessoa reference; FilterPessoa compares against it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string logradouro
        {
            get
            {
                return this._logradouro;
            }
            set
            {
                if ((this._logradouro != value))
                {
                    this.RaiseDataMemberChanging("logradouro");
                    this.ValidateProperty("logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("logradouro");
                }
            }
        }
        
        [Association("Municipios_Enderecos", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios
        {
            get
            {
                // The EntityRef is built on first access with FilterMunicipios, which chooses the
                // loaded Municipios whose codigoMunicipio equals this one.
                if ((this._Municipios == null))
                {
                    this._Municipios = new EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);;
                }
                return this._Municipios.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef if needed, so the later writes
                // to _Municipios.Entity always have an object to write to.
                Municipios previous = this.Municipios;
                if ((previous != value))
                {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old parent's collection is changed.
                        // If that removal calls back into this setter with null, the getter
                        // already returns null and the call does nothing.
                        this._Municipios.Entity = null;
                        previous.Enderecos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new parent. Assigning a Municipios whose
                        // codigoMunicipio is "A" sets codigoMunicipio to "A", and FilterMunicipios
                        // then matches that parent.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else
                    {
                        this.codigoMunicipio = null;
                    }
                    // The reference is stored before this address is added to the new parent's
                    // collection, so a call back into the setter finds the same value and stops.
                    this._Municipios.Entity = value;
                    if ((value != null))
                    {
                        value.Enderecos.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        [Association("Enderecos_NFE", "idEnderecos", "idLocalRetiradaEmitente")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._NFE == null))
                {
                    // The attach and detach callbacks set or clear NFE.Enderecos whenever an NFE
                    // is added to or removed from this collection.
                    this._NFE = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._NFE;
            }
        }

        [Association("Enderecos_NFE1", "idEnderecos", "idLocalEntregaDestinatario")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE1
        {
            get
            {
                if ((this._NFE1 == null))
                {
                    // Same as NFE, but the callbacks write NFE.Enderecos1, a separate navigation
                    // property on NFE.
                    this._NFE1 = new EntityCollection<NFE>(this, "NFE1", this.FilterNFE1, this.AttachNFE1, this.DetachNFE1);
                }
                return this._NFE1;
            }
        }

        [DataMember()]
        [StringLength(60)]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                if ((this._numero != value))
                {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        [Association("Pessoa_Enderecos", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._Pessoa == null))
                {
                    this._Pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);;
                }
                return this._Pessoa.Entity;
            }
            set
            {
                // Same sequence as Municipios, with idPessoa as the foreign key.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._Pessoa.Entity = null;
                        previous.Enderecos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // idPessoa is a non-nullable int, so clearing Pessoa resets it to 0
                        // instead of null; FilterPessoa then matches only a Pessoa whose idPessoa
                        // is 0.
                        this.idPessoa = default(int);
                    }
                    this._Pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.Enderecos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// The longest text field here at 200 characters; longer values fail validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pontoReferencia
        {
            get
            {
                return this._pontoReferencia;
            }
            set
            {
                if ((this._pontoReferencia != value))
                {
                    this.RaiseDataMemberChanging("pontoReferencia");
                    this.ValidateProperty("pontoReferencia", value);
                    this._pontoReferencia = value;
                    this.RaiseDataMemberChanged("pontoReferencia");
                }
            }
        }
        
        [Association("UF_Enderecos", "codigoUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF
        {
            get
            {
                if ((this._UF == null))
                {
                    this._UF = new EntityRef<UF>(this, "UF", this.FilterUF);;
                }
                return this._UF.Entity;
            }
            set
            {
                // Same sequence as Municipios, with codigoUF as the foreign key; clearing UF sets
                // codigoUF to null.
                UF previous = this.UF;
                if ((previous != value))
                {
                    this.ValidateProperty("UF", value);
                    if ((previous != null))
                    {
                        this._UF.Entity = null;
                        previous.Enderecos.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.codigoUF = value.codigoUF;
                    }
                    else
                    {
                        this.codigoUF = null;
                    }
                    this._UF.Entity = value;
                    if ((value != null))
                    {
                        value.Enderecos.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }

        /// <summary>
        /// Called by the Municipios EntityRef to pick the parent among loaded entities; string
        /// equality is ordinal and case-sensitive.
        /// </summary>
        private bool FilterMunicipios(Municipios entity)
        {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }

        private void AttachNFE(NFE entity)
        {
            // Attaching an NFE to the NFE collection sets its Enderecos reference to this address.
            entity.Enderecos = this;
        }

        private void DetachNFE(NFE entity)
        {
            entity.Enderecos = null;
        }

        private bool FilterNFE(NFE entity)
        {
            // Nullable.Equals lifts idEnderecos to a nullable value, so an NFE whose
            // idLocalRetiradaEmitente is null never matches. For example, null against 3 gives
            // false, while 3 against 3 gives true.
            return Nullable.Equals(entity.idLocalRetiradaEmitente, this.idEnderecos);
        }

        private void AttachNFE1(NFE entity)
        {
            // Attaching to NFE1 writes Enderecos1, not Enderecos, so one NFE can point at
            // different addresses for its two roles.
            entity.Enderecos1 = this;
        }

        private void DetachNFE1(NFE entity)
        {
            entity.Enderecos1 = null;
        }

        private bool FilterNFE1(NFE entity)
        {
            // Same rule as FilterNFE, applied to idLocalEntregaDestinatario.
            return Nullable.Equals(entity.idLocalEntregaDestinatario, this.idEnderecos);
        }

        private bool FilterPessoa(Pessoa entity)
        {
            // Compares the plain int key, so it depends on idPessoa having been set or copied by
            // the Pessoa setter.
            return (entity.idPessoa == this.idPessoa);
        }

        private bool FilterUF(UF entity)
        {
            // Picks the loaded UF whose codigoUF equals this one; a null codigoUF matches only a
            // UF whose codigoUF is also null.
            return (entity.codigoUF == this.codigoUF);
        }

        public override object GetIdentity()
        {
            // The identity is the key value alone, read straight from the field. A new instance
            // whose key was never set reports 0, and two instances with the same idEnderecos
            // report equal identities.
            return this._idEnderecos;
        }
    }
}
