/*
 * Client-side WCF RIA Services entity for one Suporte record. It holds an identity key, an ativo
 * flag, optional start and end dates, and three optional text fields of at most 200 characters.
 * Each non-key setter skips unchanged values, then notifies the Entity base class, validates,
 * stores and notifies again, in that order. The key setter raises only a property-changed
 * notification. GetIdentity hands the key to the entity set so the same record is recognised
 * across loads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace DraleRio.Models
{
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Suporte : Entity
    {
        /// <summary>
        /// No initialisation: idSuporte starts at 0, ativo at false, both dates at null and the
        /// strings at null.
        /// </summary>
        public Suporte()
        {
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Key][DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)][RoundtripOriginal][EditableAttribute(false, AllowInitialValue = true)]
        public global::System.Int32 idSuporte
        {
            get
            {
                return _idSuporte;
            }
            set
            {
                // Unlike the data setters, the key setter raises only RaisePropertyChanged. Its
                // Editable attribute allows a first value and marks the key read-only afterwards.
                if (_idSuporte != value)
                {
                    ValidateProperty("idSuporte", value);
                    _idSuporte = value;
                    RaisePropertyChanged("idSuporte");
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this backing field directly.
        /// </summary>
        private global::System.Int32 _idSuporte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                // Only a real change of the flag runs the changing, validation and changed
                // sequence.
                if (_ativo != value)
                {
                    RaiseDataMemberChanging("ativo");
                    ValidateProperty("ativo", value);
                    _ativo = value;
                    RaiseDataMemberChanged("ativo");
                }
            }
        }
        private global::System.Boolean _ativo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataInicio
        {
            get
            {
                return _dataInicio;
            }
            set
            {
                // Nullable<DateTime> comparison treats null as different from any date, so setting
                // a date where there was none, or clearing one, raises events.
                if (_dataInicio != value)
                {
                    RaiseDataMemberChanging("dataInicio");
                    ValidateProperty("dataInicio", value);
                    _dataInicio = value;
                    RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        private Nullable<global::System.DateTime> _dataInicio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFim
        {
            get
            {
                return _dataFim;
            }
            set
            {
                // dataFim follows the same null rules as dataInicio. No rule here ties it to
                // dataInicio, so any end date is accepted relative to the start date.
                if (_dataFim != value)
                {
                    RaiseDataMemberChanging("dataFim");
                    ValidateProperty("dataFim", value);
                    _dataFim = value;
                    RaiseDataMemberChanged("dataFim");
                }
            }
        }
        private Nullable<global::System.DateTime> _dataFim;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public global::System.String forma
        {
            get
            {
                return _forma;
            }
            set
            {
                // forma has StringLength(200) but no Required, so null and empty pass and only
                // text over 200 characters fails.
                if (_forma != value)
                {
                    RaiseDataMemberChanging("forma");
                    ValidateProperty("forma", value);
                    _forma = value;
                    RaiseDataMemberChanged("forma");
                }
            }
        }
        private global::System.String _forma;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Optional like forma, limited to 200 characters.
                if (_descricao != value)
                {
                    RaiseDataMemberChanging("descricao");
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
        [StringLengthAttribute(200)]
        public global::System.String pessoa
        {
            get
            {
                return _pessoa;
            }
            set
            {
                // Optional, limited to 200 characters. A null pessoa passes validation.
                if (_pessoa != value)
                {
                    RaiseDataMemberChanging("pessoa");
                    ValidateProperty("pessoa", value);
                    _pessoa = value;
                    RaiseDataMemberChanged("pessoa");
                }
            }
        }
        private global::System.String _pessoa;

        /// <summary>
        /// Returns the boxed idSuporte, so two instances with the same key share an identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idSuporte;
        }
    }
}
