/*
 * Client-side entity for a group of people. It has an active flag, a required font colour and
 * name, an optional description and an optional registration date. Each data-member setter returns
 * early on an unchanged value and otherwise validates, stores and notifies through the base
 * Entity; the key setter only validates and raises PropertyChanged. The Pessoa collection is
 * created on first read and lists people whose idGruposPessoa equals this group's key. Its attach
 * and detach callbacks set or clear each person's GruposPessoa reference.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Classe com os grupos de pessoas.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class GruposPessoa : Entity
    {
        
        private bool _ativo;
        
        private string _corFonte;
        
        private Nullable<System.DateTime> _dataCadastro;
        
        private string _descricao;
        
        private int _idGruposPessoa;
        
        private string _nome;
        
        private EntityCollection<Pessoa> _pessoa;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GruposPessoa"/> class.
        /// </summary>
        public GruposPessoa()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ativo' value.
        /// </summary>
        [DataMember()]
        public bool ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                // This property has no validation attribute, but ValidateProperty is still called.
                // The order stays changing, validate, store, changed, as in the other setters.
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
                // Required plus StringLength(50) means a null, empty or longer-than-50-character
                // value is rejected by ValidateProperty before the field changes.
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
        /// Gets or sets the 'dataCadastro' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataCadastro
        {
            get
            {
                return this._dataCadastro;
            }
            set
            {
                // The comparison is on Nullable values: null against null counts as equal and
                // skips the setter, while null against a date, or one date against another, goes
                // through.
                if ((this._dataCadastro != value))
                {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // This property carries no Required or StringLength attribute, unlike nome and
                // corFonte, so null is an allowed description.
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
        /// Gets or sets the 'idGruposPessoa' value.
        /// </summary>
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idGruposPessoa
        {
            get
            {
                return this._idGruposPessoa;
            }
            set
            {
                // The key setter only validates and raises PropertyChanged. Identity and
                // Editable(false, AllowInitialValue=true) mark it as set by the database or once
                // while new, and FilterPessoa compares against it.
                if ((this._idGruposPessoa != value))
                {
                    this.ValidateProperty("idGruposPessoa", value);
                    this._idGruposPessoa = value;
                    this.RaisePropertyChanged("idGruposPessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'nome' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // The value is required and limited to 200 characters, a larger limit than
                // corFonte's 50.
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Pessoa' value.
        /// </summary>
        [Association("GruposPessoa_Pessoa", "idGruposPessoa", "idGruposPessoa")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                // The collection is created on first access and reused after that. FilterPessoa,
                // AttachPessoa and DetachPessoa decide membership and keep each person's back
                // reference in step with Add and Remove.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        /// <summary>
        /// Adding a person to Pessoa runs this and sets the person's GruposPessoa to this group.
        /// Removing a person runs DetachPessoa, which sets it to null.
        /// </summary>
        private void AttachPessoa(Pessoa entity)
        {
            entity.GruposPessoa = this;
        }
        
        private void DetachPessoa(Pessoa entity)
        {
            entity.GruposPessoa = null;
        }
        
        /// <summary>
        /// A person whose idGruposPessoa is 5 belongs to the collection of group 5 only.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idGruposPessoa == this.idGruposPessoa);
        }
        
        /// <summary>
        /// Returns the key field as the identity the base Entity uses.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idGruposPessoa;
        }
    }
}
