/*
 * Client-side entity for one change-history row of a Pessoa, holding a date, a descricao, the
 * mudancas text and a usuario value. Each data setter skips an unchanged value, then announces the
 * change, validates, stores and announces completion. The database-generated key is the exception:
 * its setter only raises PropertyChanged. The Pessoa navigation property resolves through an
 * EntityRef created on first use, and keeps idPessoa and that Pessoa's PessoaHistMudanca
 * collection in step, so one Pessoa can own many history rows.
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
    public sealed class PessoaHistMudanca : Entity
    {
        private Nullable<System.DateTime> _dataMudanca;
        
        private string _descricao;
        
        private Nullable<int> _idPessoa;
        
        private int _idPessoaHistMudanca;
        
        private string _mudancas;
        
        private string _usuario;
        
        private EntityRef<Pessoa> _pessoa;
        
        public PessoaHistMudanca()
        {
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataMudanca
        {
            get
            {
                return this._dataMudanca;
            }
            set
            {
                // An unchanged value is ignored, so no validation and no event runs.
                if ((this._dataMudanca != value))
                {
                    this.RaiseDataMemberChanging("dataMudanca");
                    this.ValidateProperty("dataMudanca", value);
                    this._dataMudanca = value;
                    this.RaiseDataMemberChanged("dataMudanca");
                }
            }
        }
        
        /// <summary>
        /// Validation caps descricao at 400 characters. The mudancas property below has no length
        /// attribute here.
        /// </summary>
        [DataMember()]
        [StringLength(400)]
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
        /// Nullable foreign key, so a history row can exist with no Pessoa, and clearing the Pessoa
        /// association sets it back to null. RoundtripOriginal sends the loaded value back with
        /// updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPessoa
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
        /// The database assigns this value as an identity column. Editable(false,
        /// AllowInitialValue=true) allows setting it only as an initial value. It is the value
        /// GetIdentity returns.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoaHistMudanca
        {
            get
            {
                return this._idPessoaHistMudanca;
            }
            set
            {
                if ((this._idPessoaHistMudanca != value))
                {
                    // Unlike the other setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged. Writing the key
                    // therefore does not pass through the data-member change notifications.
                    this.ValidateProperty("idPessoaHistMudanca", value);
                    this._idPessoaHistMudanca = value;
                    this.RaisePropertyChanged("idPessoaHistMudanca");
                }
            }
        }
        
        [DataMember()]
        public string mudancas
        {
            get
            {
                return this._mudancas;
            }
            set
            {
                if ((this._mudancas != value))
                {
                    this.RaiseDataMemberChanging("mudancas");
                    this.ValidateProperty("mudancas", value);
                    this._mudancas = value;
                    this.RaiseDataMemberChanged("mudancas");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link that matches idPessoa to Pessoa.idPessoa. The Pessoa side holds a
        /// collection of history rows.
        /// </summary>
        [Association("Pessoa_PessoaHistMudanca", "idPessoa", "idPessoa", IsForeignKey=true)]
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
                    // The row leaves the old Pessoa's collection before the key changes and joins
                    // the new one only afterwards, so it never sits in two collections at once.
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.PessoaHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Pessoa whose idPessoa is 7 sets idPessoa here to 7, the
                        // value FilterPessoa compares against.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoa = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.PessoaHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters by validation, and null passes the length check.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        
        /// <summary>
        /// Pessoa.idPessoa is a non-nullable int, so while idPessoa here is null no Pessoa matches.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the generated key, which stays at its default of 0 until a value is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idPessoaHistMudanca;
        }
    }
}
