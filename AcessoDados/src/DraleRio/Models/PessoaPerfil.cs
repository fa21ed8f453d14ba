/*
 * Client-side link entity that joins one Pessoa to one Perfil and has its own database-generated
 * key. Each side is a many-to-one navigation property backed by an EntityRef created on first use.
 * Assigning it copies the partner's key into idPessoa or idPerfil and moves this link between the
 * partners' PessoaPerfil collections, so a Pessoa can hold many links and so can a Perfil. Nothing
 * in this class stops two links from carrying the same idPessoa and idPerfil pair.
 */
namespace DraleRio.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoaPerfil : Entity
    {
        private int _idPerfil;
        
        private int _idPessoa;
        
        private int _idPessoaPerfil;
        
        private EntityRef<Perfil> _perfil;
        
        private EntityRef<Pessoa> _pessoa;
        
        public PessoaPerfil()
        {
        }
        
        /// <summary>
        /// Foreign key to Perfil.idPerfil. It is non-nullable, so a link with no Perfil carries 0.
        /// RoundtripOriginal sends the loaded value back with updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPerfil
        {
            get
            {
                return this._idPerfil;
            }
            set
            {
                if ((this._idPerfil != value))
                {
                    this.RaiseDataMemberChanging("idPerfil");
                    this.ValidateProperty("idPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("idPerfil");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to Pessoa.idPessoa, and like idPerfil it falls back to 0 when the Pessoa is
        /// cleared.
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
        
        /// <summary>
        /// The database assigns this key as an identity column, and it may be set only as an
        /// initial value. GetIdentity returns it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoaPerfil
        {
            get
            {
                return this._idPessoaPerfil;
            }
            set
            {
                if ((this._idPessoaPerfil != value))
                {
                    // Unlike the foreign-key setters, this one raises only PropertyChanged and
                    // skips the data-member change pair.
                    this.ValidateProperty("idPessoaPerfil", value);
                    this._idPessoaPerfil = value;
                    this.RaisePropertyChanged("idPessoaPerfil");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to Perfil. The Perfil side keeps a PessoaPerfil collection that the
        /// setter updates.
        /// </summary>
        [Association("Perfil_PessoaPerfil", "idPerfil", "idPerfil", IsForeignKey=true)]
        [XmlIgnore()]
        public Perfil Perfil
        {
            get
            {
                if ((this._perfil == null))
                {
                    this._perfil = new EntityRef<Perfil>(this, "Perfil", this.FilterPerfil);
                }
                return this._perfil.Entity;
            }
            set
            {
                Perfil previous = this.Perfil;
                if ((previous != value))
                {
                    this.ValidateProperty("Perfil", value);
                    // The link leaves the old Perfil's collection before idPerfil changes, and
                    // joins the new one only after the key is set.
                    if ((previous != null))
                    {
                        this._perfil.Entity = null;
                        previous.PessoaPerfil.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Perfil whose idPerfil is 3 sets idPerfil here to 3, the
                        // value FilterPerfil compares against.
                        this.idPerfil = value.idPerfil;
                    }
                    else
                    {
                        this.idPerfil = default(int);
                    }
                    this._perfil.Entity = value;
                    if ((value != null))
                    {
                        value.PessoaPerfil.Add(this);
                    }
                    this.RaisePropertyChanged("Perfil");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to Pessoa, built the same way as Perfil but keyed by idPessoa.
        /// </summary>
        [Association("Pessoa_PessoaPerfil", "idPessoa", "idPessoa", IsForeignKey=true)]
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
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.PessoaPerfil.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // With no Pessoa, idPessoa falls back to 0.
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.PessoaPerfil.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Reads idPerfil each time it is called, so the resolved Perfil follows later key changes.
        /// </summary>
        private bool FilterPerfil(Perfil entity)
        {
            return (entity.idPerfil == this.idPerfil);
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the generated key, which is 0 until a value is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idPessoaPerfil;
        }
    }
}
