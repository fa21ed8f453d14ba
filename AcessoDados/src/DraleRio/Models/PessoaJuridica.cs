/*
 * Client-side entity that holds cnpj, inscricaoMunicipal, nomeFantasia and pessoaContato as a
 * record sharing its key with a Pessoa. Each data setter skips an unchanged value, then announces
 * the change, validates, stores and announces completion. The Pessoa navigation property is a
 * one-to-one link. Assigning it copies Pessoa.idPessoa into idPessoaJuridica and sets that
 * Pessoa's single PessoaJuridica back-reference, and the old partner's back-reference is cleared
 * first.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoaJuridica : Entity
    {
        private long _cnpj;
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        private int _idPessoaJuridica;
        
        private string _inscricaoMunicipal;
        
        private string _nomeFantasia;
        
        private string _pessoaContato;
        
        private EntityRef<Pessoa> _pessoa;
        
        public PessoaJuridica()
        {
        }
        
        /// <summary>
        /// A non-nullable long always holds a number, 0 on a new entity, and Required only rejects
        /// null, so it accepts that number. Leading zeros of a written CNPJ are not kept in this
        /// value.
        /// </summary>
        [DataMember()]
        [Display(Name="CNPJ")]
        [Required(ErrorMessage="CNPJ é obrigatório")]
        public long cnpj
        {
            get
            {
                return this._cnpj;
            }
            set
            {
                if ((this._cnpj != value))
                {
                    this.RaiseDataMemberChanging("cnpj");
                    this.ValidateProperty("cnpj", value);
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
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
        
        /// <summary>
        /// This key is also the foreign key to Pessoa.idPessoa, and the Pessoa setter overwrites
        /// it. GetIdentity returns it, and RoundtripOriginal sends the loaded value back with
        /// updates.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoaJuridica
        {
            get
            {
                return this._idPessoaJuridica;
            }
            set
            {
                if ((this._idPessoaJuridica != value))
                {
                    this.RaiseDataMemberChanging("idPessoaJuridica");
                    this.ValidateProperty("idPessoaJuridica", value);
                    this._idPessoaJuridica = value;
                    this.RaiseDataMemberChanged("idPessoaJuridica");
                }
            }
        }
        
        /// <summary>
        /// Validation caps this at 20 characters, and null passes.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string inscricaoMunicipal
        {
            get
            {
                return this._inscricaoMunicipal;
            }
            set
            {
                if ((this._inscricaoMunicipal != value))
                {
                    this.RaiseDataMemberChanging("inscricaoMunicipal");
                    this.ValidateProperty("inscricaoMunicipal", value);
                    this._inscricaoMunicipal = value;
                    this.RaiseDataMemberChanged("inscricaoMunicipal");
                }
            }
        }
        
        /// <summary>
        /// Validation caps this at 60 characters. The Display name gives it a readable label.
        /// </summary>
        [DataMember()]
        [Display(Name="Nome Fantasia")]
        [StringLength(60)]
        public string nomeFantasia
        {
            get
            {
                return this._nomeFantasia;
            }
            set
            {
                if ((this._nomeFantasia != value))
                {
                    this.RaiseDataMemberChanging("nomeFantasia");
                    this.ValidateProperty("nomeFantasia", value);
                    this._nomeFantasia = value;
                    this.RaiseDataMemberChanged("nomeFantasia");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link that matches idPessoaJuridica to Pessoa.idPessoa. The Pessoa side holds
        /// a single PessoaJuridica reference, not a collection.
        /// </summary>
        [Association("Pessoa_PessoaJuridica", "idPessoaJuridica", "idPessoa", IsForeignKey=true)]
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
                // Reading through the getter returns the current partner and also creates _pessoa
                // if needed, so it is never null when written below.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        // The old partner stops pointing at this entity once the local reference
                        // is cleared.
                        previous.PessoaJuridica = null;
                    }
                    if ((value != null))
                    {
                        // For example, assigning a Pessoa whose idPessoa is 42 sets
                        // idPessoaJuridica to 42.
                        this.idPessoaJuridica = value.idPessoa;
                    }
                    else
                    {
                        // Because the foreign key is also this entity's key, clearing Pessoa
                        // resets the key itself to 0.
                        this.idPessoaJuridica = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // The new partner's back-reference is set only after the key and the local
                        // reference are in place.
                        value.PessoaJuridica = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters by validation, and null passes.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pessoaContato
        {
            get
            {
                return this._pessoaContato;
            }
            set
            {
                if ((this._pessoaContato != value))
                {
                    this.RaiseDataMemberChanging("pessoaContato");
                    this.ValidateProperty("pessoaContato", value);
                    this._pessoaContato = value;
                    this.RaiseDataMemberChanged("pessoaContato");
                }
            }
        }
        
        /// <summary>
        /// Reads idPessoaJuridica each time it is called, so the resolved Pessoa follows later key
        /// changes.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoaJuridica);
        }
        
        /// <summary>
        /// Returns the key field directly, so instances with equal idPessoaJuridica share one
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idPessoaJuridica;
        }
    }
}
