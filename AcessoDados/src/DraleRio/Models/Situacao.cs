/*
 * Defines a client-side RIA Services entity for a status record that has a blocked flag, two
 * colour strings and a description. Pessoa entities are linked to it through idSituacao. Its
 * setters follow the same order of steps: compare, raise Changing, validate, assign, raise
 * Changed. The Pessoa collection is built lazily and keeps each person's back-reference in step
 * through attach and detach callbacks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Situacao : Entity
    {
        
        /// <summary>
        /// Backing fields. The scalar fields are written only by their setters. _pessoa stays null
        /// until the Pessoa getter first runs.
        /// </summary>
        private bool _bloqueado;
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private int _idSituacao;
        
        private EntityCollection<Pessoa> _pessoa;

/// <summary>
/// An equal value is skipped, so re-assigning the same flag does not mark the entity changed.
/// </summary>
[DataMember()]
        public bool bloqueado
        {
            get
            {
                return this._bloqueado;
            }
            set
            {
                if ((this._bloqueado != value))
                {
                    this.RaiseDataMemberChanging("bloqueado");
                    this.ValidateProperty("bloqueado", value);
                    this._bloqueado = value;
                    this.RaiseDataMemberChanged("bloqueado");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings. StringLength caps the value at 50
        /// characters. Both are checked in ValidateProperty before assignment.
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
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        
        [DataMember()]
        [Required()]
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
        /// Key without a DatabaseGenerated attribute. Editable(false, AllowInitialValue=true) lets
        /// it be set initially but not edited later. The setter raises only a plain property
        /// change.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSituacao
        {
            get
            {
                return this._idSituacao;
            }
            set
            {
                if ((this._idSituacao != value))
                {
                    this.ValidateProperty("idSituacao", value);
                    this._idSituacao = value;
                    this.RaisePropertyChanged("idSituacao");
                }
            }
        }
        
        /// <summary>
        /// The foreign key is on the Pessoa side. Each person's idSituacao is matched to this
        /// idSituacao.
        /// </summary>
        [Association("Situacao_Pessoa", "idSituacao", "idSituacao")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        /// <summary>
        /// Runs when a Pessoa is added to the collection and sets its Situacao back to this entity.
        /// </summary>
        private void AttachPessoa(Pessoa entity)
        {
            entity.Situacao = this;
        }
        
        /// <summary>
        /// Runs on removal and clears the person's Situacao.
        /// </summary>
        private void DetachPessoa(Pessoa entity)
        {
            entity.Situacao = null;
        }
        
        /// <summary>
        /// Membership follows the key: a Situacao with idSituacao 2 lists the people whose
        /// idSituacao is 2.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idSituacao == this.idSituacao);
        }
        
        /// <summary>
        /// Returns the key as the entity identity used to tell instances apart.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idSituacao;
        }
    }
}
