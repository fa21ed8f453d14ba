/*
 * Client-side entity for a lookup row with a numeric key and a name. It exposes, as a lazily built
 * collection, the PessoaFisica entities whose codigoEstadoCivil equals that key. Each setter skips
 * equal values, checks the new value against its attributes, then stores it and raises change
 * notification. The collection's attach and detach callbacks set or clear each child's
 * back-reference as it joins or leaves.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EstadoCivil : Entity
    {
        #region Factory Method

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Identity key assigned by the database. Its setter raises only PropertyChanged, not the
        /// DataMemberChanging/Changed pair that nome uses, and RoundtripOriginal keeps its original
        /// value for updates.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoEstadoCivil
        {
            get
            {
                return this._codigoEstadoCivil;
            }
            set
            {
                if (this._codigoEstadoCivil != value)
                {
                    this.ValidateProperty("codigoEstadoCivil", value);
                    this._codigoEstadoCivil = value;
                    this.RaisePropertyChanged("codigoEstadoCivil");
                }
            }
        }
        private int _codigoEstadoCivil;
    
        [DataMember()]
        [Required(ErrorMessage="Informe o nome do Estado Civil")]
        [StringLength(50)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // Strings compare by value, so assigning the same text raises nothing and skips
                // validation. Any name that is not empty and has at most 50 characters passes the
                // attributes above.
                if (this._nome != value)
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        private string _nome;

        #endregion
        #region Navigation Properties
    
        [Association("EstadoCivil_PessoaFisica", "codigoEstadoCivil", "codigoEstadoCivil")]
        [XmlIgnore()]
        public EntityCollection<PessoaFisica> PessoaFisica
        {
            get
            {
                // Created on first read and reused after that. Its contents come from the filter
                // below, not from a stored list.
                if ((this._pessoaFisica == null))
                {
                    this._pessoaFisica = new EntityCollection<PessoaFisica>(this, "PessoaFisica", this.FilterPessoaFisica, this.AttachPessoaFisica, this.DetachPessoaFisica);
                }
                return this._pessoaFisica;
            }
        }
        private EntityCollection<PessoaFisica> _pessoaFisica;
    
        private void AttachPessoaFisica(PessoaFisica entity)
        {
            entity.EstadoCivil = this;
        }
    
        private void DetachPessoaFisica(PessoaFisica entity)
        {
            entity.EstadoCivil = null;
        }
        
        private bool FilterPessoaFisica(PessoaFisica entity)
        {
            // The comparison is lifted to int?, so a child value of 3 matches a key of 3, and a
            // null on the child side matches nothing.
            return ((int?)(entity.codigoEstadoCivil) == this.codigoEstadoCivil);
        }

        #endregion

        #region Methods
        public override object GetIdentity()
        {
            return _codigoEstadoCivil;
        }

        #endregion
    }
}
