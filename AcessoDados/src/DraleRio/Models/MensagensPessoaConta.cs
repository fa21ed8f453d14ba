/*
 * Represents one MensagensPessoaConta record as a change-tracked client entity. Its scalar setters
 * run the compare, announce, validate, store and notify sequence, and it points at one PessoaConta
 * through idPessoaConta. The PessoaConta property keeps that link in step from both sides: setting
 * it rewrites idPessoaConta and moves this instance from the old owner's MensagensPessoaConta
 * collection to the new owner's. Reading it lazily builds an EntityRef that finds the owner by
 * comparing keys in FilterPessoaConta.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'MensagensPessoaConta' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class MensagensPessoaConta : Entity
    {
        private string _corFonte;
        private string _corFundo;
        /// <summary>
        /// Not nullable, so an instance whose data was never set holds default(DateTime).
        /// </summary>
        private DateTime _data;
        private int _idMensagensPessoaConta;
        /// <summary>
        /// Foreign key to PessoaConta. The PessoaConta setter keeps it equal to the referenced
        /// entity's idPessoaConta, or 0 when the reference is cleared.
        /// </summary>
        private int _idPessoaConta;
        private string _mensagem;
        private string _operador;
        /// <summary>
        /// Stays null until PessoaConta is first read.
        /// </summary>
        private EntityRef<PessoaConta> _pessoaConta;

        public MensagensPessoaConta()
        {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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

        /// <summary>
        /// No attributes. A non-nullable comparison, so only a different DateTime raises events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                if ((this._data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idMensagensPessoaConta
        {
            get
            {
                return this._idMensagensPessoaConta;
            }
            set
            {
                if ((this._idMensagensPessoaConta != value))
                {
                    this.ValidateProperty("idMensagensPessoaConta", value);
                    this._idMensagensPessoaConta = value;
                    this.RaisePropertyChanged("idMensagensPessoaConta");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends the original foreign key back with updates. The setter follows
        /// the tracked sequence, so the PessoaConta setter's writes here are recorded as changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idPessoaConta
        {
            get
            {
                return this._idPessoaConta;
            }
            set
            {
                if ((this._idPessoaConta != value))
                {
                    this.RaiseDataMemberChanging("idPessoaConta");
                    this.ValidateProperty("idPessoaConta", value);
                    this._idPessoaConta = value;
                    this.RaiseDataMemberChanged("idPessoaConta");
                }
            }
        }

        /// <summary>
        /// Required without a custom message and with no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                if ((this._mensagem != value))
                {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }

        /// <summary>
        /// Optional, with a limit of 200 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                if ((this._operador != value))
                {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true marks this side as the holder of the key: the association pairs this
        /// entity's idPessoaConta with PessoaConta.idPessoaConta. XmlIgnore keeps XML serialization
        /// from following the reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PessoaConta_MensagensPessoaConta", "idPessoaConta", "idPessoaConta", IsForeignKey=true)]
        [XmlIgnore()]
        public PessoaConta PessoaConta
        {
            get
            {
                // The EntityRef exists only after the first read. The setter depends on this by
                // reading PessoaConta before touching the field.
                if ((this._pessoaConta == null))
                {
                    this._pessoaConta = new EntityRef<PessoaConta>(this, "PessoaConta", this.FilterPessoaConta);
                }
                return this._pessoaConta.Entity;
            }
            set
            {
                // Going through the getter yields the current owner and also guarantees
                // _pessoaConta exists, so the later assignments to its Entity never meet a null
                // field.
                PessoaConta previousValue = this.PessoaConta;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PessoaConta", value);
                    // The reference is cleared first, then this entity is removed from the old
                    // owner's collection.
                    if ((previousValue != null))
                    {
                        this._pessoaConta.Entity = null;
                        previousValue.MensagensPessoaConta.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: moving from an owner with key 5 to one with key 9 first removes
                        // this from the first owner's collection, then writes 9 here through the
                        // tracked setter, then stores the new reference and adds this to the
                        // second owner's collection.
                        this.idPessoaConta = value.idPessoaConta;
                    }
                    else
                    {
                        // Clearing the reference writes 0 to the key.
                        this.idPessoaConta = 0;
                    }
                    this._pessoaConta.Entity = value;
                    if ((value != null))
                    {
                        // Runs after both the key and the reference are updated, so the new
                        // owner's collection receives an entity that already points at it.
                        value.MensagensPessoaConta.Add(this);
                    }
                    this.RaisePropertyChanged("PessoaConta");
                }
            }
        }

        /// <summary>
        /// Used by the EntityRef to pick the owner among loaded PessoaConta entities by key. With
        /// idPessoaConta 0 it matches only a PessoaConta whose key is also 0.
        /// </summary>
        private bool FilterPessoaConta(PessoaConta entity)
        {
            return (entity.idPessoaConta == this.idPessoaConta);
        }

        /// <summary>
        /// Returns the boxed key the framework uses to tell instances apart; a fresh instance
        /// reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMensagensPessoaConta;
        }
    }
}
#pragma warning restore 1591
