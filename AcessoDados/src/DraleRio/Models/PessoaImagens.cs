/*
 * Client-side entity for an image attached to a Pessoa. It holds the image bytes, an optional
 * imagemPeq copy, a descricao, a padrao flag and three path strings. Each data setter skips an
 * unchanged value, then announces the change, validates, stores and announces completion. The
 * database-generated key instead raises only PropertyChanged. The Pessoa navigation property
 * resolves through an EntityRef created on first use, and assigning it copies the owner's key into
 * idPessoa and moves this entity between Pessoa.PessoaImagens collections.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PessoaImagens : Entity
    {
        private string _descricao;
        
        private int _idPessoa;
        
        private int _idPessoaImagens;
        
        private byte[] _imagem;
        
        private byte[] _imagemPeq;
        
        private Nullable<bool> _padrao;
        
        private string _pathFisico;
        
        private string _pathMinS3;
        
        private string _pathS3;
        
        private EntityRef<Pessoa> _pessoa;
        
        public PessoaImagens()
        {
        }
        
        /// <summary>
        /// Validation caps this at 200 characters, and null passes.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        /// Non-nullable foreign key to Pessoa.idPessoa, so an image with no Pessoa carries 0, not
        /// null. RoundtripOriginal sends the loaded value back with updates.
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
        /// initial value. The setter below raises only PropertyChanged, not the data-member change
        /// pair.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoaImagens
        {
            get
            {
                return this._idPessoaImagens;
            }
            set
            {
                if ((this._idPessoaImagens != value))
                {
                    this.ValidateProperty("idPessoaImagens", value);
                    this._idPessoaImagens = value;
                    this.RaisePropertyChanged("idPessoaImagens");
                }
            }
        }
        
        /// <summary>
        /// Required rejects only a null array. The empty-string rule applies to strings alone, so
        /// an empty array passes.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // Arrays compare by reference here. Assigning a different array with the same
                // bytes counts as a change, while editing the stored array in place raises no
                // event and runs no validation.
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }
        
        /// <summary>
        /// Optional, with no Required check, and its setter uses the same reference comparison as
        /// imagem.
        /// </summary>
        [DataMember()]
        public byte[] imagemPeq
        {
            get
            {
                return this._imagemPeq;
            }
            set
            {
                if ((this._imagemPeq != value))
                {
                    this.RaiseDataMemberChanging("imagemPeq");
                    this.ValidateProperty("imagemPeq", value);
                    this._imagemPeq = value;
                    this.RaiseDataMemberChanged("imagemPeq");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag that can be true, false or null. Nothing in this class limits how many
        /// images of one Pessoa have it set.
        /// </summary>
        [DataMember()]
        public Nullable<bool> padrao
        {
            get
            {
                return this._padrao;
            }
            set
            {
                if ((this._padrao != value))
                {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters by validation, while pathS3 and pathMinS3 below carry no length
        /// attribute.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pathFisico
        {
            get
            {
                return this._pathFisico;
            }
            set
            {
                if ((this._pathFisico != value))
                {
                    this.RaiseDataMemberChanging("pathFisico");
                    this.ValidateProperty("pathFisico", value);
                    this._pathFisico = value;
                    this.RaiseDataMemberChanged("pathFisico");
                }
            }
        }
        
        [DataMember()]
        public string pathMinS3
        {
            get
            {
                return this._pathMinS3;
            }
            set
            {
                if ((this._pathMinS3 != value))
                {
                    this.RaiseDataMemberChanging("pathMinS3");
                    this.ValidateProperty("pathMinS3", value);
                    this._pathMinS3 = value;
                    this.RaiseDataMemberChanged("pathMinS3");
                }
            }
        }
        
        [DataMember()]
        public string pathS3
        {
            get
            {
                return this._pathS3;
            }
            set
            {
                if ((this._pathS3 != value))
                {
                    this.RaiseDataMemberChanging("pathS3");
                    this.ValidateProperty("pathS3", value);
                    this._pathS3 = value;
                    this.RaiseDataMemberChanged("pathS3");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link that matches idPessoa to Pessoa.idPessoa. The Pessoa side holds a
        /// PessoaImagens collection.
        /// </summary>
        [Association("Pessoa_PessoaImagens", "idPessoa", "idPessoa", IsForeignKey=true)]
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
                    // The image leaves the old owner's collection before idPessoa changes, so the
                    // old Pessoa no longer lists it.
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.PessoaImagens.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Pessoa whose idPessoa is 15 sets idPessoa here to 15, and
                        // FilterPessoa then matches that Pessoa.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // With no Pessoa, the non-nullable idPessoa falls back to 0.
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // The image joins the new owner's collection only after the key and the
                        // local reference are set.
                        value.PessoaImagens.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Reads idPessoa each time it is called, so the resolved Pessoa follows later key changes.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the generated key, which is 0 until a value is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idPessoaImagens;
        }
    }
}
