/*
 * Client-side WCF RIA Services entity for one StatusOrdemServico record. It holds an identity key,
 * a required descricao, two required colour strings (corFonte, corFundo), several boolean flags,
 * three message texts and an optional posicaoData. Every data setter does the same steps in order:
 * return if the value is unchanged, tell the Entity base class a change is starting, validate the
 * new value against the property's attributes, store it, then raise the change-completed
 * notification. The two child collections are built on first read. They link OrdemServico and
 * OrdemServicoGenerica entities to this status by matching idStatusOrdemServico, using the private
 * Attach, Detach and Filter callbacks below. GetIdentity returns the key that the entity set uses
 * to tell records apart.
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
    /// DataContractSerializer matches members by this namespace, so it must stay the same as the
    /// namespace the service side writes, or the members will not be read back.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class StatusOrdemServico : Entity
    {
        /// <summary>
        /// Nothing is set here, so a new instance has idStatusOrdemServico 0, null strings, false
        /// booleans and null nullable fields until it is filled from the service or by the caller.
        /// </summary>
        public StatusOrdemServico()
        {
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Key][EditableAttribute(false, AllowInitialValue = true)][DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal]
        public global::System.Int32 idStatusOrdemServico
        {
            get
            {
                return _idStatusOrdemServico;
            }
            set
            {
                // The key setter raises only RaisePropertyChanged, not the
                // RaiseDataMemberChanging/Changed pair the other setters use. The Editable
                // attribute allows a first value but marks the key read-only after that.
                if (_idStatusOrdemServico != value)
                {
                    // Validation runs the key's attributes against the incoming value before the
                    // backing field is overwritten.
                    ValidateProperty("idStatusOrdemServico", value);
                    _idStatusOrdemServico = value;
                    RaisePropertyChanged("idStatusOrdemServico");
                }
            }
        }
        /// <summary>
        /// GetIdentity reads this backing field directly, so the identity always matches the last
        /// stored key.
        /// </summary>
        private global::System.Int32 _idStatusOrdemServico;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(200)]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // String != compares by value, so assigning an equal string (for example "Aberta"
                // over "Aberta") raises no events and does no validation.
                if (_descricao != value)
                {
                    // Raised before validation and assignment so the Entity base class learns of
                    // the change while the old value is still in the field.
                    RaiseDataMemberChanging("descricao");
                    // Required rejects null, empty and whitespace-only text, and StringLength(200)
                    // rejects anything over 200 characters. For example, a 201-character descricao
                    // fails here.
                    ValidateProperty("descricao", value);
                    _descricao = value;
                    RaiseDataMemberChanged("descricao");
                }
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(50)]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                // corFonte is also Required, but its limit is 50 characters, so a 51-character
                // colour string fails validation.
                if (_corFonte != value)
                {
                    RaiseDataMemberChanging("corFonte");
                    ValidateProperty("corFonte", value);
                    _corFonte = value;
                    RaiseDataMemberChanged("corFonte");
                }
            }
        }
        private global::System.String _corFonte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(50)]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                // Same rules as corFonte: required, at most 50 characters.
                if (_corFundo != value)
                {
                    RaiseDataMemberChanging("corFundo");
                    ValidateProperty("corFundo", value);
                    _corFundo = value;
                    RaiseDataMemberChanged("corFundo");
                }
            }
        }
        private global::System.String _corFundo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean cancelaOS
        {
            get
            {
                return _cancelaOS;
            }
            set
            {
                // For a bool the guard means only a real flip (false to true or true to false)
                // runs the notification and validation sequence.
                if (_cancelaOS != value)
                {
                    RaiseDataMemberChanging("cancelaOS");
                    ValidateProperty("cancelaOS", value);
                    _cancelaOS = value;
                    RaiseDataMemberChanged("cancelaOS");
                }
            }
        }
        private global::System.Boolean _cancelaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean fechaOS
        {
            get
            {
                return _fechaOS;
            }
            set
            {
                if (_fechaOS != value)
                {
                    RaiseDataMemberChanging("fechaOS");
                    ValidateProperty("fechaOS", value);
                    _fechaOS = value;
                    RaiseDataMemberChanged("fechaOS");
                }
            }
        }
        private global::System.Boolean _fechaOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean etapaContrato
        {
            get
            {
                return _etapaContrato;
            }
            set
            {
                if (_etapaContrato != value)
                {
                    RaiseDataMemberChanging("etapaContrato");
                    ValidateProperty("etapaContrato", value);
                    _etapaContrato = value;
                    RaiseDataMemberChanged("etapaContrato");
                }
            }
        }
        private global::System.Boolean _etapaContrato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean sendEmail
        {
            get
            {
                return _sendEmail;
            }
            set
            {
                if (_sendEmail != value)
                {
                    RaiseDataMemberChanging("sendEmail");
                    ValidateProperty("sendEmail", value);
                    _sendEmail = value;
                    RaiseDataMemberChanged("sendEmail");
                }
            }
        }
        private global::System.Boolean _sendEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean sendSMS
        {
            get
            {
                return _sendSMS;
            }
            set
            {
                if (_sendSMS != value)
                {
                    RaiseDataMemberChanging("sendSMS");
                    ValidateProperty("sendSMS", value);
                    _sendSMS = value;
                    RaiseDataMemberChanged("sendSMS");
                }
            }
        }
        private global::System.Boolean _sendSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> sendWhats
        {
            get
            {
                return _sendWhats;
            }
            set
            {
                // The comparison is lifted over Nullable<bool>, so null to false counts as a
                // change and raises events, while false to false does not.
                if (_sendWhats != value)
                {
                    RaiseDataMemberChanging("sendWhats");
                    ValidateProperty("sendWhats", value);
                    _sendWhats = value;
                    RaiseDataMemberChanged("sendWhats");
                }
            }
        }
        private Nullable<global::System.Boolean> _sendWhats;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String textoWhats
        {
            get
            {
                return _textoWhats;
            }
            set
            {
                // textoWhats has no Required or StringLength attribute, so null, empty text and
                // text of any length all pass validation.
                if (_textoWhats != value)
                {
                    RaiseDataMemberChanging("textoWhats");
                    ValidateProperty("textoWhats", value);
                    _textoWhats = value;
                    RaiseDataMemberChanged("textoWhats");
                }
            }
        }
        private global::System.String _textoWhats;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String textoEmail
        {
            get
            {
                return _textoEmail;
            }
            set
            {
                // Like textoWhats, textoEmail carries no validation attributes, so
                // ValidateProperty has no length or presence rule to apply.
                if (_textoEmail != value)
                {
                    RaiseDataMemberChanging("textoEmail");
                    ValidateProperty("textoEmail", value);
                    _textoEmail = value;
                    RaiseDataMemberChanged("textoEmail");
                }
            }
        }
        private global::System.String _textoEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String textoSMS
        {
            get
            {
                return _textoSMS;
            }
            set
            {
                // textoSMS also has no attributes, so any string, including null, passes
                // validation.
                if (_textoSMS != value)
                {
                    RaiseDataMemberChanging("textoSMS");
                    ValidateProperty("textoSMS", value);
                    _textoSMS = value;
                    RaiseDataMemberChanged("textoSMS");
                }
            }
        }
        private global::System.String _textoSMS;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> posicaoData
        {
            get
            {
                return _posicaoData;
            }
            set
            {
                // posicaoData is Nullable<int>, so clearing it to null from, say, 3 counts as a
                // change, while 3 to 3 does nothing.
                if (_posicaoData != value)
                {
                    RaiseDataMemberChanging("posicaoData");
                    ValidateProperty("posicaoData", value);
                    _posicaoData = value;
                    RaiseDataMemberChanged("posicaoData");
                }
            }
        }
        private Nullable<global::System.Int32> _posicaoData;
 
        #region Navigation Properties
 
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("StatusOrdemServico_OrdemServico", "idStatusOrdemServico", "idStatusOrdemServico")]
        [XmlIgnoreAttribute()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                // The collection is created on first read and then reused. Later reads return the
                // same instance.
                if (_ordemServico == null)
                {
                    // The arguments are the owner, the navigation name, a filter that decides
                    // which loaded OrdemServico belong here, and callbacks run when a child is
                    // added to or removed from the collection.
                    _ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", new Func<OrdemServico, bool>(FilterOrdemServico), new Action<OrdemServico>(AttachOrdemServico), new Action<OrdemServico>(DetachOrdemServico));
                }
                return _ordemServico;
            }
        }
        private EntityCollection<OrdemServico> _ordemServico;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("StatusOrdemServico_OrdemServicoGenerica", "idStatusOrdemServico", "idStatusOrdemServico")]
        [XmlIgnoreAttribute()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if (_ordemServicoGenerica == null)
                {
                    _ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", new Func<OrdemServicoGenerica, bool>(FilterOrdemServicoGenerica), new Action<OrdemServicoGenerica>(AttachOrdemServicoGenerica), new Action<OrdemServicoGenerica>(DetachOrdemServicoGenerica));
                }
                return _ordemServicoGenerica;
            }
        }
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
 
        #endregion

        /// <summary>
        /// Called when a child is added through the collection. It points the child's
        /// StatusOrdemServico reference at this status, so the link is also visible from the child
        /// side.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.StatusOrdemServico = this;
        }

        /// <summary>
        /// Called when a child is removed through the collection. It clears the child's
        /// StatusOrdemServico reference.
        /// </summary>
        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.StatusOrdemServico = null;
        }

        /// <summary>
        /// A loaded OrdemServico belongs in this collection only when its idStatusOrdemServico
        /// equals this entity's key. For example, a child with 4 matches a status whose key is 4.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return entity.idStatusOrdemServico == idStatusOrdemServico;
        }

        /// <summary>
        /// Same as AttachOrdemServico, for OrdemServicoGenerica children.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.StatusOrdemServico = this;
        }

        /// <summary>
        /// Clears the reference on an OrdemServicoGenerica removed from the collection.
        /// </summary>
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.StatusOrdemServico = null;
        }

        /// <summary>
        /// An OrdemServicoGenerica is included only when its idStatusOrdemServico equals this key.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return entity.idStatusOrdemServico == idStatusOrdemServico;
        }

        /// <summary>
        /// Returns the boxed integer key. Two instances with the same idStatusOrdemServico report
        /// the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idStatusOrdemServico;
        }
    }
}
