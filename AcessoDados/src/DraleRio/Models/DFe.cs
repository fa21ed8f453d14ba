/*
 * Client-side RIA Services entity that carries one DFe record: scalar data members serialized
 * through the data contract, plus foreign-key references to Empresas, NFE and TransmiteNFE. Each
 * scalar setter follows one order: skip when the value is unchanged, raise DataMemberChanging, run
 * ValidateProperty, store, then raise DataMemberChanged, so change tracking and attribute
 * validation see every real edit. Each reference property lazily builds an EntityRef whose filter
 * compares the related entity's key with this entity's own id field. Assigning a reference
 * rewrites that id field and moves this entity from the old parent's DFe collection to the new
 * one. GetIdentity exposes idDFe as the entity key.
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
    /// The data contract namespace must match the one the service side uses, otherwise members are
    /// not matched during deserialization.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DFe : Entity
    {
        /// <summary>
        /// Backing fields for the data members; the nullable ones let a value be absent, and null
        /// counts as a distinct value in the setter comparisons, so going from null to 0 is a
        /// change.
        /// </summary>
        private string _chaveAcesso;
        private Nullable<long> _cnpj;
        private Nullable<long> _cpf;
        private Nullable<System.DateTime> _dataAutorizacao;
        private Nullable<System.DateTime> _dataEmissao;
        private string _descricaoEvento;
        private string _digVal;
        private string _email;
        /// <summary>
        /// EntityRef fields stay null until the matching navigation property is first read; the
        /// getter creates them on demand.
        /// </summary>
        private EntityRef<Empresas> _empresas;
        private int _idDFe;
        private Nullable<int> _idEmpresa;
        private Nullable<int> _idNFE;
        private Nullable<int> _idTransmiteNFE;
        private string _ie;
        private Nullable<long> _maxNSU;
        private EntityRef<NFE> _nfe;
        private string _nome;
        private Nullable<long> _nsu;
        private string _orgaoEvento;
        private string _origem;
        private Nullable<int> _origemInt;
        private string _protocolo;
        private Nullable<int> _sequencialEvento;
        private string _situacao;
        private string _tipoEvento;
        private string _tipoNFe;
        private EntityRef<TransmiteNFE> _transmiteNFE;
        private Nullable<long> _ultNSU;
        private Nullable<decimal> _valor;
        private string _versao;

        /// <summary>
        /// No initialization is done, so every field starts at its default and idDFe is 0 until a
        /// key is assigned.
        /// </summary>
        public DFe()
        {
        }

        /// <summary>
        /// StringLength is checked by ValidateProperty in the setter, so a value longer than 50
        /// characters fails validation before it is stored.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string chaveAcesso
        {
            get { return _chaveAcesso; }
            set
            {
                // String inequality here is an ordinal value comparison; assigning an equal string
                // raises no events and does not mark the entity as modified.
                if (_chaveAcesso != value)
                {
                    // Changing is raised before validation and storage so that change tracking can
                    // capture the state the entity had before this edit.
                    RaiseDataMemberChanging("chaveAcesso");
                    // Validation sees the incoming value before assignment; if it throws, the
                    // field keeps its old value and no Changed notification is raised.
                    ValidateProperty("chaveAcesso", value);
                    _chaveAcesso = value;
                    RaiseDataMemberChanged("chaveAcesso");
                }
            }
        }

        [DataMember]
        public Nullable<long> cnpj
        {
            get { return _cnpj; }
            set
            {
                // Lifted comparison on Nullable<long>: two nulls are equal, null against any
                // number is unequal, so clearing or first setting the value both count as changes.
                if (_cnpj != value)
                {
                    RaiseDataMemberChanging("cnpj");
                    ValidateProperty("cnpj", value);
                    _cnpj = value;
                    RaiseDataMemberChanged("cnpj");
                }
            }
        }

        [DataMember]
        public Nullable<long> cpf
        {
            get { return _cpf; }
            set
            {
                if (_cpf != value)
                {
                    RaiseDataMemberChanging("cpf");
                    ValidateProperty("cpf", value);
                    _cpf = value;
                    RaiseDataMemberChanged("cpf");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> dataAutorizacao
        {
            get { return _dataAutorizacao; }
            set
            {
                if (_dataAutorizacao != value)
                {
                    RaiseDataMemberChanging("dataAutorizacao");
                    ValidateProperty("dataAutorizacao", value);
                    _dataAutorizacao = value;
                    RaiseDataMemberChanged("dataAutorizacao");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> dataEmissao
        {
            get { return _dataEmissao; }
            set
            {
                if (_dataEmissao != value)
                {
                    RaiseDataMemberChanging("dataEmissao");
                    ValidateProperty("dataEmissao", value);
                    _dataEmissao = value;
                    RaiseDataMemberChanged("dataEmissao");
                }
            }
        }

        [DataMember]
        [StringLength(60)]
        public string descricaoEvento
        {
            get { return _descricaoEvento; }
            set
            {
                if (_descricaoEvento != value)
                {
                    RaiseDataMemberChanging("descricaoEvento");
                    ValidateProperty("descricaoEvento", value);
                    _descricaoEvento = value;
                    RaiseDataMemberChanged("descricaoEvento");
                }
            }
        }

        /// <summary>
        /// ValidateProperty rejects values longer than 28 characters before they are stored.
        /// </summary>
        [DataMember]
        [StringLength(28)]
        public string digVal
        {
            get { return _digVal; }
            set
            {
                if (_digVal != value)
                {
                    RaiseDataMemberChanging("digVal");
                    ValidateProperty("digVal", value);
                    _digVal = value;
                    RaiseDataMemberChanged("digVal");
                }
            }
        }

        [DataMember]
        [StringLength(200)]
        public string email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    RaiseDataMemberChanging("email");
                    ValidateProperty("email", value);
                    _email = value;
                    RaiseDataMemberChanged("email");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's idEmpresa with Empresas.idEmpresa, and IsForeignKey
        /// marks this side as holding the key. XmlIgnore and the lack of DataMember keep the object
        /// itself out of serialization, so only idEmpresa travels.
        /// </summary>
        [Association("Empresas_DFe", "idEmpresa", "idEmpresa", IsForeignKey = true)]
        [XmlIgnore]
        public Empresas Empresas
        {
            get
            {
                // The EntityRef is built on first read, with FilterEmpresas deciding which
                // Empresas instance counts as the match.
                if (_empresas == null)
                {
                    _empresas = new EntityRef<Empresas>(this, "Empresas", FilterEmpresas);
                }
                // Resolution goes through FilterEmpresas, so the result follows the current
                // idEmpresa and the Empresas entities available to the context.
                return _empresas.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure the EntityRef
                // exists and resolves the current parent before comparing.
                Empresas previous = this.Empresas;
                // Reference equality, not key equality: assigning the same instance is a no-op
                // with no validation and no events.
                if (!object.ReferenceEquals(previous, value))
                {
                    ValidateProperty("Empresas", value);
                    if (previous != null)
                    {
                        // Clearing the ref and then removing this entity from the old parent's DFe
                        // collection detaches both sides from the old parent before the new one is
                        // attached.
                        _empresas.Entity = null;
                        previous.DFe.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key is written through the idEmpresa setter, so it is validated and
                        // change-tracked like any data member; moving from an Empresas with
                        // idEmpresa 3 to one with 7 changes idEmpresa from 3 to 7 before the ref
                        // points at the new object.
                        idEmpresa = value.idEmpresa;
                    }
                    else
                    {
                        // Removing the parent also clears the foreign key, so the reference and
                        // the key stay consistent.
                        idEmpresa = null;
                    }
                    // The ref is set only after the key is updated, so FilterEmpresas agrees with
                    // the stored entity.
                    _empresas.Entity = value;
                    if (value != null)
                    {
                        // Adding to the new parent's DFe collection keeps the one-to-many side in
                        // step with this reference.
                        value.DFe.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation, since it is not a data
                    // member; the tracked change is the idEmpresa update above.
                    RaisePropertyChanged("Empresas");
                }
            }
        }

        /// <summary>
        /// Primary key generated by the database. Editable(false, AllowInitialValue=true) lets a
        /// value be given initially but makes later edits fail validation, and RoundtripOriginal
        /// sends the original value back on submit.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idDFe
        {
            get { return _idDFe; }
            set
            {
                // Unlike the other setters, no DataMemberChanging or DataMemberChanged is raised
                // here, only PropertyChanged, so the key is not recorded as an ordinary data edit.
                if (_idDFe != value)
                {
                    ValidateProperty("idDFe", value);
                    _idDFe = value;
                    RaisePropertyChanged("idDFe");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends the original key with submitted changes. FilterEmpresas reads
        /// this value, so it decides which Empresas the reference resolves to.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public Nullable<int> idEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                if (_idEmpresa != value)
                {
                    RaiseDataMemberChanging("idEmpresa");
                    ValidateProperty("idEmpresa", value);
                    _idEmpresa = value;
                    RaiseDataMemberChanged("idEmpresa");
                }
            }
        }

        /// <summary>
        /// Foreign key for the NFE reference; FilterNFE compares against it and the NFE setter
        /// writes it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public Nullable<int> idNFE
        {
            get { return _idNFE; }
            set
            {
                if (_idNFE != value)
                {
                    RaiseDataMemberChanging("idNFE");
                    ValidateProperty("idNFE", value);
                    _idNFE = value;
                    RaiseDataMemberChanged("idNFE");
                }
            }
        }

        /// <summary>
        /// Foreign key for the TransmiteNFE reference; FilterTransmiteNFE compares against it and
        /// the TransmiteNFE setter writes it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public Nullable<int> idTransmiteNFE
        {
            get { return _idTransmiteNFE; }
            set
            {
                if (_idTransmiteNFE != value)
                {
                    RaiseDataMemberChanging("idTransmiteNFE");
                    ValidateProperty("idTransmiteNFE", value);
                    _idTransmiteNFE = value;
                    RaiseDataMemberChanged("idTransmiteNFE");
                }
            }
        }

        [DataMember]
        [StringLength(14)]
        public string ie
        {
            get { return _ie; }
            set
            {
                if (_ie != value)
                {
                    RaiseDataMemberChanging("ie");
                    ValidateProperty("ie", value);
                    _ie = value;
                    RaiseDataMemberChanged("ie");
                }
            }
        }

        [DataMember]
        public Nullable<long> maxNSU
        {
            get { return _maxNSU; }
            set
            {
                if (_maxNSU != value)
                {
                    RaiseDataMemberChanging("maxNSU");
                    ValidateProperty("maxNSU", value);
                    _maxNSU = value;
                    RaiseDataMemberChanged("maxNSU");
                }
            }
        }

        /// <summary>
        /// Same reference pattern as Empresas, keyed on idNFE and kept in step with the NFE's DFe
        /// collection.
        /// </summary>
        [Association("NFE_DFe", "idNFE", "idNFE", IsForeignKey = true)]
        [XmlIgnore]
        public NFE NFE
        {
            get
            {
                if (_nfe == null)
                {
                    _nfe = new EntityRef<NFE>(this, "NFE", FilterNFE);
                }
                return _nfe.Entity;
            }
            set
            {
                // Reading the current parent first also creates the EntityRef, so the later
                // _nfe.Entity writes never hit a null field.
                NFE previous = this.NFE;
                if (!object.ReferenceEquals(previous, value))
                {
                    ValidateProperty("NFE", value);
                    if (previous != null)
                    {
                        _nfe.Entity = null;
                        previous.DFe.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key comes from the new NFE object; assigning an NFE with idNFE 42
                        // sets idNFE to 42 through the tracked setter.
                        idNFE = value.idNFE;
                    }
                    else
                    {
                        idNFE = null;
                    }
                    // Stored after the key update so FilterNFE and the stored entity agree.
                    _nfe.Entity = value;
                    if (value != null)
                    {
                        value.DFe.Add(this);
                    }
                    RaisePropertyChanged("NFE");
                }
            }
        }

        [DataMember]
        [StringLength(60)]
        public string nome
        {
            get { return _nome; }
            set
            {
                if (_nome != value)
                {
                    RaiseDataMemberChanging("nome");
                    ValidateProperty("nome", value);
                    _nome = value;
                    RaiseDataMemberChanged("nome");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;long&gt; data member with no validation attributes, so any long value or
        /// null is accepted.
        /// </summary>
        [DataMember]
        public Nullable<long> nsu
        {
            get { return _nsu; }
            set
            {
                if (_nsu != value)
                {
                    RaiseDataMemberChanging("nsu");
                    ValidateProperty("nsu", value);
                    _nsu = value;
                    RaiseDataMemberChanged("nsu");
                }
            }
        }

        [DataMember]
        [StringLength(10)]
        public string orgaoEvento
        {
            get { return _orgaoEvento; }
            set
            {
                if (_orgaoEvento != value)
                {
                    RaiseDataMemberChanging("orgaoEvento");
                    ValidateProperty("orgaoEvento", value);
                    _orgaoEvento = value;
                    RaiseDataMemberChanged("orgaoEvento");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string origem
        {
            get { return _origem; }
            set
            {
                if (_origem != value)
                {
                    RaiseDataMemberChanging("origem");
                    ValidateProperty("origem", value);
                    _origem = value;
                    RaiseDataMemberChanged("origem");
                }
            }
        }

        /// <summary>
        /// No range is enforced; only attributes drive ValidateProperty and none are declared here.
        /// </summary>
        [DataMember]
        public Nullable<int> origemInt
        {
            get { return _origemInt; }
            set
            {
                if (_origemInt != value)
                {
                    RaiseDataMemberChanging("origemInt");
                    ValidateProperty("origemInt", value);
                    _origemInt = value;
                    RaiseDataMemberChanged("origemInt");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string protocolo
        {
            get { return _protocolo; }
            set
            {
                if (_protocolo != value)
                {
                    RaiseDataMemberChanging("protocolo");
                    ValidateProperty("protocolo", value);
                    _protocolo = value;
                    RaiseDataMemberChanged("protocolo");
                }
            }
        }

        [DataMember]
        public Nullable<int> sequencialEvento
        {
            get { return _sequencialEvento; }
            set
            {
                if (_sequencialEvento != value)
                {
                    RaiseDataMemberChanging("sequencialEvento");
                    ValidateProperty("sequencialEvento", value);
                    _sequencialEvento = value;
                    RaiseDataMemberChanged("sequencialEvento");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string situacao
        {
            get { return _situacao; }
            set
            {
                if (_situacao != value)
                {
                    RaiseDataMemberChanging("situacao");
                    ValidateProperty("situacao", value);
                    _situacao = value;
                    RaiseDataMemberChanged("situacao");
                }
            }
        }

        [DataMember]
        [StringLength(10)]
        public string tipoEvento
        {
            get { return _tipoEvento; }
            set
            {
                if (_tipoEvento != value)
                {
                    RaiseDataMemberChanging("tipoEvento");
                    ValidateProperty("tipoEvento", value);
                    _tipoEvento = value;
                    RaiseDataMemberChanged("tipoEvento");
                }
            }
        }

        [DataMember]
        [StringLength(10)]
        public string tipoNFe
        {
            get { return _tipoNFe; }
            set
            {
                if (_tipoNFe != value)
                {
                    RaiseDataMemberChanging("tipoNFe");
                    ValidateProperty("tipoNFe", value);
                    _tipoNFe = value;
                    RaiseDataMemberChanged("tipoNFe");
                }
            }
        }

        /// <summary>
        /// Same reference pattern as Empresas and NFE, keyed on idTransmiteNFE and kept in step
        /// with the TransmiteNFE's DFe collection.
        /// </summary>
        [Association("TransmiteNFE_DFe", "idTransmiteNFE", "idTransmiteNFE", IsForeignKey = true)]
        [XmlIgnore]
        public TransmiteNFE TransmiteNFE
        {
            get
            {
                if (_transmiteNFE == null)
                {
                    _transmiteNFE = new EntityRef<TransmiteNFE>(this, "TransmiteNFE", FilterTransmiteNFE);
                }
                return _transmiteNFE.Entity;
            }
            set
            {
                TransmiteNFE previous = this.TransmiteNFE;
                if (!object.ReferenceEquals(previous, value))
                {
                    ValidateProperty("TransmiteNFE", value);
                    if (previous != null)
                    {
                        _transmiteNFE.Entity = null;
                        // Removing from the old parent's collection after clearing the ref leaves
                        // neither side pointing at the previous TransmiteNFE.
                        previous.DFe.Remove(this);
                    }
                    if (value != null)
                    {
                        // A TransmiteNFE with idTransmiteNFE 9 sets idTransmiteNFE to 9 through
                        // its own setter, raising change events.
                        idTransmiteNFE = value.idTransmiteNFE;
                    }
                    else
                    {
                        idTransmiteNFE = null;
                    }
                    _transmiteNFE.Entity = value;
                    if (value != null)
                    {
                        value.DFe.Add(this);
                    }
                    RaisePropertyChanged("TransmiteNFE");
                }
            }
        }

        [DataMember]
        public Nullable<long> ultNSU
        {
            get { return _ultNSU; }
            set
            {
                if (_ultNSU != value)
                {
                    RaiseDataMemberChanging("ultNSU");
                    ValidateProperty("ultNSU", value);
                    _ultNSU = value;
                    RaiseDataMemberChanged("ultNSU");
                }
            }
        }

        /// <summary>
        /// Nullable decimal compared with lifted inequality; 10.0 and 10.00 compare equal, so
        /// switching between them raises no events.
        /// </summary>
        [DataMember]
        public Nullable<decimal> valor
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
        /// Values longer than 50 characters fail validation in the setter and are not stored.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string versao
        {
            get { return _versao; }
            set
            {
                if (_versao != value)
                {
                    RaiseDataMemberChanging("versao");
                    ValidateProperty("versao", value);
                    _versao = value;
                    RaiseDataMemberChanged("versao");
                }
            }
        }

        /// <summary>
        /// Lifted int comparison against the current idEmpresa; with idEmpresa 5 only an Empresas
        /// whose idEmpresa is 5 matches.
        /// </summary>
        private bool FilterEmpresas(Empresas entity)
        {
            return entity.idEmpresa == this.idEmpresa;
        }

        /// <summary>
        /// Matches the NFE whose idNFE equals this entity's current idNFE.
        /// </summary>
        private bool FilterNFE(NFE entity)
        {
            return entity.idNFE == this.idNFE;
        }

        /// <summary>
        /// Matches the TransmiteNFE whose idTransmiteNFE equals this entity's current
        /// idTransmiteNFE.
        /// </summary>
        private bool FilterTransmiteNFE(TransmiteNFE entity)
        {
            return entity.idTransmiteNFE == this.idTransmiteNFE;
        }

        /// <summary>
        /// Returns the boxed key as the entity identity; unsaved instances all report 0 until a key
        /// is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _idDFe;
        }
    }
}
