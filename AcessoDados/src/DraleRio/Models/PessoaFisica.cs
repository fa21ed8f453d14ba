/*
 * Client-side entity holding one person's CPF, RG, birth date parts and sex and marital-status
 * codes, as a record that shares its key with a Pessoa. Each data setter follows the same path. It
 * skips an unchanged value, announces the change, validates, stores the value and announces
 * completion, so the Entity base class can track edits and notify bindings. Three navigation
 * properties wrap EntityRef fields that are created when first used, and their filters match
 * related entities by key. Their setters keep the foreign-key property and the other side's
 * back-reference in step.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Sealed, so no subclass can change its behaviour. The DataContract namespace fixes the XML
    /// names every serialized instance carries, so changing it changes the wire format.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoaFisica : Entity
    {
        private Nullable<int> _codigoEstadoCivil;
        
        private Nullable<int> _codigoSexo;
        
        private long _cpf;
        
        private Nullable<System.DateTime> _dataNascimento;
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        private Nullable<int> _diaNascimento;
        
        private int _idPessoaFisica;
        
        private Nullable<int> _mesNascimento;
        
        private Nullable<long> _rg;
        
        private string _tipoRG;
        
        /// <summary>
        /// Stays null until Pessoa is first read or assigned, because the getter creates it. This
        /// is why the setter reads this.Pessoa before it writes _pessoa.Entity.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        public PessoaFisica()
        {
        }
        
        [DataMember()]
        public Nullable<int> codigoEstadoCivil
        {
            get
            {
                return this._codigoEstadoCivil;
            }
            set
            {
                // Setting the same value again does nothing: no validation runs and no change
                // events fire, so the entity is not marked as edited. Nullable values compare by
                // value here, and null equals null.
                if ((this._codigoEstadoCivil != value))
                {
                    // Changing is raised before the field is written and Changed after it, so the
                    // base class sees the old value at the first call and the new one at the
                    // second. Validation sits between them, so the value is checked before it is
                    // stored.
                    this.RaiseDataMemberChanging("codigoEstadoCivil");
                    this.ValidateProperty("codigoEstadoCivil", value);
                    this._codigoEstadoCivil = value;
                    this.RaiseDataMemberChanged("codigoEstadoCivil");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> codigoSexo
        {
            get
            {
                return this._codigoSexo;
            }
            set
            {
                if ((this._codigoSexo != value))
                {
                    this.RaiseDataMemberChanging("codigoSexo");
                    this.ValidateProperty("codigoSexo", value);
                    this._codigoSexo = value;
                    this.RaiseDataMemberChanged("codigoSexo");
                }
            }
        }
        
        /// <summary>
        /// A plain long always holds a number, 0 on a new entity, and the Required check only
        /// rejects null, so it accepts that number. Leading zeros of a written CPF are not kept in
        /// this value.
        /// </summary>
        [DataMember()]
        [Display(Name="CPF")]
        [Required(ErrorMessage="CPF é obrigatório")]
        public long cpf
        {
            get
            {
                return this._cpf;
            }
            set
            {
                if ((this._cpf != value))
                {
                    this.RaiseDataMemberChanging("cpf");
                    this.ValidateProperty("cpf", value);
                    this._cpf = value;
                    this.RaiseDataMemberChanged("cpf");
                }
            }
        }
        
        /// <summary>
        /// Day and month of birth also live in diaNascimento and mesNascimento as separate
        /// properties. Nothing in this class derives them from this date or checks that they agree.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataNascimento
        {
            get
            {
                return this._dataNascimento;
            }
            set
            {
                if ((this._dataNascimento != value))
                {
                    this.RaiseDataMemberChanging("dataNascimento");
                    this.ValidateProperty("dataNascimento", value);
                    this._dataNascimento = value;
                    this.RaiseDataMemberChanged("dataNascimento");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> diaNascimento
        {
            get
            {
                return this._diaNascimento;
            }
            set
            {
                if ((this._diaNascimento != value))
                {
                    this.RaiseDataMemberChanging("diaNascimento");
                    this.ValidateProperty("diaNascimento", value);
                    this._diaNascimento = value;
                    this.RaiseDataMemberChanged("diaNascimento");
                }
            }
        }
        
        /// <summary>
        /// This key is what GetIdentity returns. The Pessoa setter copies Pessoa.idPessoa into it,
        /// so this row shares its key with its Pessoa. RoundtripOriginal sends the loaded value
        /// back along with any update.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoaFisica
        {
            get
            {
                return this._idPessoaFisica;
            }
            set
            {
                if ((this._idPessoaFisica != value))
                {
                    this.RaiseDataMemberChanging("idPessoaFisica");
                    this.ValidateProperty("idPessoaFisica", value);
                    this._idPessoaFisica = value;
                    this.RaiseDataMemberChanged("idPessoaFisica");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> mesNascimento
        {
            get
            {
                return this._mesNascimento;
            }
            set
            {
                if ((this._mesNascimento != value))
                {
                    this.RaiseDataMemberChanging("mesNascimento");
                    this.ValidateProperty("mesNascimento", value);
                    this._mesNascimento = value;
                    this.RaiseDataMemberChanged("mesNascimento");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link that matches idPessoaFisica to Pessoa.idPessoa. The Pessoa side holds a
        /// single PessoaFisica reference, not a collection. XmlIgnore keeps the related object out
        /// of XML serialization.
        /// </summary>
        [Association("Pessoa_PessoaFisica", "idPessoaFisica", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading through the getter returns the current partner and also makes sure
                // _pessoa exists before it is written below.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    // The old partner is cleared on this side first, and then its back-reference
                    // is reset, so it no longer points at this entity.
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.PessoaFisica = null;
                    }
                    // The key follows the new partner. For example, assigning a Pessoa whose
                    // idPessoa is 42 sets idPessoaFisica to 42, the value FilterPessoa then
                    // matches on.
                    if ((value != null))
                    {
                        this.idPessoaFisica = value.idPessoa;
                    }
                    else
                    {
                        // Because the foreign key is also this entity's key, clearing Pessoa
                        // resets the key itself to 0.
                        this.idPessoaFisica = default(int);
                    }
                    this._pessoa.Entity = value;
                    // The back-reference is set only after the key and the local reference are in
                    // place, so the other side links to an entity that already carries its key.
                    if ((value != null))
                    {
                        value.PessoaFisica = this;
                    }
                    // Only PropertyChanged is raised for the navigation property. The data-member
                    // change for the key went through the idPessoaFisica setter above.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [DataMember()]
        public Nullable<long> rg
        {
            get
            {
                return this._rg;
            }
            set
            {
                if ((this._rg != value))
                {
                    this.RaiseDataMemberChanging("rg");
                    this.ValidateProperty("rg", value);
                    this._rg = value;
                    this.RaiseDataMemberChanged("rg");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string tipoRG
        {
            get
            {
                return this._tipoRG;
            }
            set
            {
                if ((this._tipoRG != value))
                {
                    this.RaiseDataMemberChanging("tipoRG");
                    this.ValidateProperty("tipoRG", value);
                    this._tipoRG = value;
                    this.RaiseDataMemberChanged("tipoRG");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef uses this to decide which Pessoa belongs to this record. It reads
        /// idPessoaFisica each time it is called, so later key changes are followed.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoaFisica);
        }
        
        /// <summary>
        /// Returns the key field directly, so instances with equal idPessoaFisica share one
        /// identity. New rows all have 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idPessoaFisica;
        }
        
        /// <summary>
        /// Many-to-one link to Sexo through codigoSexo. The Sexo side keeps a collection, so the
        /// setter removes this entity from the old Sexo's PessoaFisica collection and adds it to
        /// the new one's.
        /// </summary>
        [Association("Sexo_PessoaFisica", "codigoSexo", "codigoSexo", IsForeignKey=true)]
        [XmlIgnore()]
        public Sexo Sexo {
            get {
                if ((this._sexo == null)) {
                    this._sexo = new EntityRef<Sexo>(this, "Sexo", this.FilterSexo);
                }
                return this._sexo.Entity;
            }
            set {
                Sexo previous = this.Sexo;
                if ((previous != value)) {
                    this.ValidateProperty("Sexo", value);
                    if ((previous != null)) {
                        this._sexo.Entity = null;
                        previous.PessoaFisica.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSexo = value.codigoSexo;
                    }
                    else {
                        // Clearing Sexo sets codigoSexo to null rather than 0, since the code is
                        // nullable.
                        this.codigoSexo = default(Nullable<int>);
                    }
                    this._sexo.Entity = value;
                    if ((value != null)) {
                        value.PessoaFisica.Add(this);
                    }
                    this.RaisePropertyChanged("Sexo");
                }
            }
        }
        
        /// <summary>
        /// Created by the Sexo getter on first use, the same way as _pessoa.
        /// </summary>
        private EntityRef<Sexo> _sexo;
        
        /// <summary>
        /// When codigoSexo is null, no Sexo whose code has a value matches, so the reference
        /// resolves to nothing.
        /// </summary>
        private bool FilterSexo(Sexo entity) {
            return (entity.codigoSexo == this.codigoSexo);
        }
        
        /// <summary>
        /// Same many-to-one pattern as Sexo, keyed by codigoEstadoCivil. The old EstadoCivil loses
        /// this entity from its collection and the new one gains it. Clearing the link sets the
        /// code to null.
        /// </summary>
        [Association("EstadoCivil_PessoaFisica", "codigoEstadoCivil", "codigoEstadoCivil", IsForeignKey=true)]
        [XmlIgnore()]
        public EstadoCivil EstadoCivil {
            get {
                if ((this._estadoCivil == null)) {
                    this._estadoCivil = new EntityRef<EstadoCivil>(this, "EstadoCivil", this.FilterEstadoCivil);
                }
                return this._estadoCivil.Entity;
            }
            set {
                EstadoCivil previous = this.EstadoCivil;
                if ((previous != value)) {
                    this.ValidateProperty("EstadoCivil", value);
                    if ((previous != null)) {
                        this._estadoCivil.Entity = null;
                        previous.PessoaFisica.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoEstadoCivil = value.codigoEstadoCivil;
                    }
                    else {
                        this.codigoEstadoCivil = default(Nullable<int>);
                    }
                    this._estadoCivil.Entity = value;
                    if ((value != null)) {
                        value.PessoaFisica.Add(this);
                    }
                    this.RaisePropertyChanged("EstadoCivil");
                }
            }
        }
        
        private EntityRef<EstadoCivil> _estadoCivil;
        
        /// <summary>
        /// Like FilterSexo, this compares codes when called. A null codigoEstadoCivil matches no
        /// EstadoCivil whose code has a value.
        /// </summary>
        private bool FilterEstadoCivil(EstadoCivil entity) {
            return (entity.codigoEstadoCivil == this.codigoEstadoCivil);
        }
    }
}
